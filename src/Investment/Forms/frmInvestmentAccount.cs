/*
 * Creates and edits investment or savings accounts. On load the project and option lists are bound
 * to active records. In new mode the Save button validates the entries and creates an account with
 * the beneficiaries from the grid. Writing a non-empty value into txtinaNum, whether from a
 * browser callback, previous/next or a portfolio add, loads an existing account, fills every field
 * and grid, and switches the form to Update mode, where only beneficiaries are saved. Member, name
 * and relationship lookups fill the field directly on a single match; otherwise they open a
 * browser dialog whose static PassValue event calls one of the frm_PassValue overloads.
 */
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Forms;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using GARVEREL.Investment.Reports;
using GARVEREL.Systems;
using GARVEREL.Systems.DAO;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    public partial class frmInvestmentAccount : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Holds the account being built on save, or the one returned by the loader in
        /// txtinaNum_TextChanged.
        /// </summary>
        InvestmentAccount ia;
        /// <summary>
        /// Recreated before most uses; the Update branch of cmdSave_Click relies on the instance
        /// last set by txtinaNum_TextChanged.
        /// </summary>
        InvestmentAccountAdapter iaa;
        Beneficiaries b;
        /// <summary>
        /// Must be assigned before searchCustomer runs; both Leave handlers create it just before
        /// calling it.
        /// </summary>
        CustomerAdapter ca;
        InvestmentProjectAdpater ipa;
        InvestmentOptionAdapter ioa;
        RelationshipAdapter ra;
        CountryAdapter countryAdapter;
        public static string searchKey;
        Form2 mainForm;

        public frmInvestmentAccount()
        {
            InitializeComponent();
            mainForm = new Form2();
        }

        /// <summary>
        /// Handles both creating and updating; which one runs depends on the button text, which
        /// editModeOn changes from "Save" to "Update".
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Moving the current cell to a different cell of the first row forces the cell being
            // edited to be left, which runs its validation and commits its value, so the row loops
            // below read committed values.
            dgvBeneficiaries.EndEdit();
            if (dgvBeneficiaries.CurrentCell == dgvBeneficiaries.Rows[0].Cells[1])
            {
                dgvBeneficiaries.CurrentCell = dgvBeneficiaries.Rows[0].Cells[2];
            }
            else
            {
                dgvBeneficiaries.CurrentCell = dgvBeneficiaries.Rows[0].Cells[1];
            }

            if (cmdSave.Text == "Save")
            {
                if (validateEntry())
                {
                    ia = new InvestmentAccount();
                    ia.ip = new InvestmentProject();
                    ia.io = new InvestmentOptions();
                    b = new Beneficiaries();
                    ia.ci = new Customer.Class.Customers();
                    ia.ci.member = new Customer.Class.Member();
                    iaa = new InvestmentAccountAdapter();
                    // Fresh nested objects are built each time, so nothing from a previously
                    // loaded account leaks into the new record.
                    string project = cmbProjects.GetItemText(cmbProjects.SelectedItem);
                    ia.ci.member.MemberId = txtMemberId.Text;
                    ia.InvestmentDate = DateTime.Parse(dtInvestmentDate.Value.ToString());
                    ia.MemberName = txtName.Text;
                    // validateEntry has already rejected a null SelectedValue for both combos, so
                    // these parses get the bound optNum and pNum values.
                    ia.io.OptNum = int.Parse(cmbOptions.SelectedValue.ToString());
                    ia.ip.PNum = int.Parse(cmbProjects.SelectedValue.ToString());
                    ia.AccountBalance = 0;
                    // A new account always starts with a zero balance and OPEN status.
                    ia.Status = "OPEN";
                    ia.Partial = chkPartial.Checked;
                    ia.IdUser = "jdoe"; // temporary.
                    ia.BranchCode = frmLogin.company.segment.bsegment.branch.branchCode;
                    ia.Origin = txtOrigin.Text;
                    List<Beneficiaries> lb = new List<Beneficiaries>();
                    // Rows with no last name, including the grid's empty new-entry row, are
                    // skipped; a missing middle name becomes an empty string while the other
                    // fields are read as entered.
                    foreach (DataGridViewRow row in dgvBeneficiaries.Rows)
                    {
                        b = new Beneficiaries();
                        if (row.Cells["lastName"].Value != null)
                        {
                            b.LastName = row.Cells["lastName"].Value.ToString();
                            b.FirstName = row.Cells["firstName"].Value.ToString();
                            b.MiddleName = row.Cells["middleName"].Value == null ? string.Empty : row.Cells["middleName"].Value.ToString();
                            b.Relationship = row.Cells["relationship"].Value.ToString();
                            b.Birthday = DateTime.Parse(row.Cells["birthday"].Value.ToString());
                            lb.Add(b);
                        }
                    }

                    iaa.createInvestmentAccount(ia, lb);

                    MetroFramework.MetroMessageBox.Show(new Form2(), "Account Saved.", "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // clearForm replaces this form with a fresh instance, so no field reset is
                    // needed here.
                    clearForm();
                }
            }
            else if (cmdSave.Text == "Update")
            {
                // Only the beneficiary list is sent in update mode; the account fields stay as
                // loaded because editModeOn disabled them.
                if (updateValidation())
                {
                    List<Beneficiaries> lb = new List<Beneficiaries>();
                    // Columns are read by position: 1 last name, 2 first name, 3 middle name, 4
                    // birthday, 5 relationship; column 0 is the hidden series column.
                    foreach (DataGridViewRow row in dgvBeneficiaries.Rows)
                    {
                        b = new Beneficiaries();
                        if (row.Cells[1].Value != null && row.Cells[1].Value.ToString() != "")
                        {
                            b.LastName = row.Cells[1].Value.ToString();
                            b.FirstName = row.Cells[2].Value.ToString();
                            b.MiddleName = row.Cells[3].Value.ToString();
                            b.Birthday = DateTime.Parse(row.Cells[4].Value.ToString());
                            b.Relationship = row.Cells[5].Value.ToString();
                            lb.Add(b);
                        }
                    }
                    iaa.UpdateBeneficiaries(lb, txtInvestmentNumber.Text, txtinaNum.Text);
                    MetroFramework.MetroMessageBox.Show(new Form2(), "Account Updated.", "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clearForm();
                }
            }
        }

        /// <summary>
        /// Collects every problem into one message rather than stopping at the first, then shows it
        /// once. Any non-empty message means failure. For example, an empty Code Number together
        /// with a project at its maximum produces two lines and returns false.
        /// </summary>
        private bool validateEntry()
        {
            iaa = new InvestmentAccountAdapter();
            bool isValid = false;    
            var memberName = txtName.Text;
            var memberAccount = txtMemberId.Text;
            var options = cmbOptions.Text;
            var projects = cmbProjects.Text;
            string errMessage = string.Empty;
            // This check and CheckExistingAccount are skipped when SelectedValue is null; a
            // missing or unmatched project or option is reported as required below.
            if (cmbProjects.SelectedValue != null && iaa.CheckIfMaximumInvestment(cmbProjects.SelectedValue.ToString()))
            {
                errMessage += "This project has reached maximum investment. Please choose another project.\n";
            }
            if (string.IsNullOrWhiteSpace(memberAccount))
            {
                errMessage += "Code Number is required\n";
            }
            // A name containing any digit is reported the same way as a missing one.
            if (string.IsNullOrWhiteSpace(memberName) || memberName.Any(char.IsDigit))
            {
                errMessage += "Name is required\n";
            }
            // Text alone is not enough: typed text that matches no bound item leaves SelectedValue
            // null and is rejected here.
            if (string.IsNullOrWhiteSpace(options) || cmbOptions.SelectedValue == null)
            {
                errMessage += "Option is required\n";
            }
            if (string.IsNullOrWhiteSpace(projects) || cmbProjects.SelectedValue == null)
            {
                errMessage += "Project is required\n";
            }
            // Runs only when both combos have a value, so a duplicate account is reported for the
            // member in txtMemberId.
            if (cmbOptions.SelectedValue != null && cmbProjects.SelectedValue != null && iaa.CheckExistingAccount(cmbOptions.SelectedValue.ToString(), cmbProjects.SelectedValue.ToString(), txtMemberId.Text))
            {
                errMessage += "You have an existing account on this project.\n";
            }
            errMessage += validateBeneficairies();
            if (errMessage == string.Empty)
            {
                isValid = true;
            }
            else
            {
                isValid = false;
                MetroFramework.MetroMessageBox.Show(new Form2(), errMessage, "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isValid;
        }

        /// <summary>
        /// Update mode checks only the beneficiaries, matching what the Update branch saves.
        /// </summary>
        private bool updateValidation()
        {
            string errMessage = string.Empty;
            bool isValid = false;
            errMessage += validateBeneficairies();
            if (errMessage == string.Empty)
            {
                isValid = true;
            }
            else
            {
                isValid = false;
                MetroFramework.MetroMessageBox.Show(new Form2(), errMessage, "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isValid;
        }

        /// <summary>
        /// Returns an empty string when the beneficiaries are acceptable, otherwise one line per
        /// problem, for the caller to append to its own message.
        /// </summary>
        private string validateBeneficairies()
        {
            string errMessage = string.Empty;
            // The first row's last name is read through EditedFormattedValue so that an
            // uncommitted edit in that cell still counts.
            if (dgvBeneficiaries.Rows[0].Cells[1].EditedFormattedValue.ToString().Trim() == string.Empty)
            {
                errMessage += "Please add at lease one beneficiary.\n";
            }
            // Rows.Count includes the empty new-entry row while adding is allowed, so three filled
            // rows plus that row (4) pass and a fourth filled row (5) fails.
            if (dgvBeneficiaries.Rows.Count > 4)
            {
                errMessage += "Only three beneficiaries can be added.\n";
            }
            // Every entered row except the new-entry row is checked field by field, the same rows
            // the save loops read.
            foreach (DataGridViewRow row in dgvBeneficiaries.Rows)
            {
                if (row.IsNewRow || row.Cells[1].Value == null)
                {
                    continue;
                }
                if (row.Cells[1].Value.ToString() == string.Empty)
                {
                    errMessage += "Beneficiary last name is Required.\n";
                }
                if (row.Cells[2].Value == null || row.Cells[2].Value.ToString() == string.Empty)
                {
                    errMessage += "Beneficiary first name is Required.\n";
                }
                DateTime birthday;
                if (row.Cells[4].Value == null || !DateTime.TryParse(row.Cells[4].Value.ToString(), out birthday))
                {
                    errMessage += "Beneficiary birthday is Required.\n";
                }
                if (row.Cells[5].Value == null || row.Cells[5].Value.ToString() == string.Empty)
                {
                    errMessage += "Beneficiary relationship is Required.\n";
                }
            }
            return errMessage;
        }

        /// <summary>
        /// Draws a 1-based row number in each row header, padded with zeros to the digit count of
        /// RowCount. With 12 rows, row index 0 shows "01".
        /// </summary>
        private void dgvBeneficiaries_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            string rowIdx = (e.RowIndex + 1).ToString();

            while (rowIdx.Length < grid.RowCount.ToString().Length)
            {
                rowIdx = "0" + rowIdx;
            }
            SizeF size = e.Graphics.MeasureString(rowIdx, this.Font);

            // The header only ever grows, to the text width plus 20 pixels, so the numbers always
            // fit.
            if (grid.RowHeadersWidth < (int)(size.Width + 20))
            {
                grid.RowHeadersWidth = (int)(size.Width + 20);
            }

            Brush gridBrush = SystemBrushes.ControlText;
            // The number is drawn 15 pixels in from the row's left edge and centred vertically in
            // the row.
            e.Graphics.DrawString(rowIdx, grid.Font, gridBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Receives the member chosen in the customer browser; the address is not used.
        /// </summary>
        public void frm_PassValue(string memberId, string memberName, string memberAddress)
        {
            txtMemberId.Text = memberId;
            txtName.Text = memberName;
        }

        /// <summary>
        /// Receives the relationship chosen in the relationship browser and writes it to column 5
        /// of the current row, after committing any open edit so the value is not overwritten.
        /// </summary>
        public void frm_PassValue(string relationship)
        {
            dgvBeneficiaries.EndEdit();
            if (dgvBeneficiaries.Rows.Count > 0)
            {
                dgvBeneficiaries.CurrentRow.Cells[5].Value = relationship;
            }
        }

        //Browse saved investment accounts.
        public void frm_PassValue(string memberId, string memberName, string investmentNumber, string inaNum)
        {
            // txtinaNum is set last, so its TextChanged load overwrites the other fields with the
            // stored account data.
            txtMemberId.Text = memberId;
            txtName.Text = memberName;
            txtInvestmentNumber.Text = investmentNumber;
            txtinaNum.Text = inaNum;
        }

        public void frm_PassValue(int inaNum, string portfolioNumber, string investmentNumber, decimal accountBalance, int partial, int pNum, int optNum, decimal interestBalance, string mature)
        {
            // Only the account number is used; setting it triggers the full load in
            // txtinaNum_TextChanged.
            txtinaNum.Text = inaNum.ToString();
        }

        /// <summary>
        /// Parses the amount in the current culture and returns it in invariant N form with two
        /// decimals; for example, 1234.5 becomes "1,234.50".
        /// </summary>
        private string changeToAccountingFormat(string amount)
        {
            return string.Format("{0:C}", decimal.Parse(amount).ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }
        private void frmInvestmentAccount_Load(object sender, EventArgs e)
        {
            ipa = new InvestmentProjectAdpater();
            ioa = new InvestmentOptionAdapter();
            // DisplayMember and ValueMember name columns of the returned data, and cmdSave_Click
            // parses the value members as integers.
            cmbProjects.DataSource = ipa.GetActiveProjects();
            cmbProjects.DisplayMember = "projectName";
            cmbProjects.ValueMember = "pNum";
            cmbOptions.DataSource = ioa.GetActiveOptions();
            cmbOptions.DisplayMember = "optName";
            cmbOptions.ValueMember = "optNum";
            // These runtime colours replace the designer's grey selection and grey text in both
            // grids.
            dgvBeneficiaries.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvBeneficiaries.DefaultCellStyle.ForeColor = Color.Black;
            dgvPortfolio.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvPortfolio.DefaultCellStyle.ForeColor = Color.Black;
        }

        //Opens the Saved Investment Account Browser Form.
        public void find()
        {
            // The browser's PassValue event is static, so the handler is attached only while the
            // modal dialog is open and removed afterwards. This keeps later selections from
            // reaching this form.
            frmInvestmentBrowser f = new frmInvestmentBrowser();
            frmInvestmentBrowser.PassValue += new frmInvestmentBrowser.ValueHandler(frm_PassValue);
            f.ShowDialog();
            frmInvestmentBrowser.PassValue -= new frmInvestmentBrowser.ValueHandler(frm_PassValue);
            f.Dispose();
        }
        //Prints the report of the selected account.
        internal void printSOA()
        {
            // The report opens as a sibling child of the same MDI parent. The savings report with
            // code "S" is used when the Savings box is checked; otherwise the investment report
            // with code "I".
            Form2 mf = (Form2)this.MdiParent;
            frmReportInvestment reportForm = new frmReportInvestment();
            if (chkPartial.Checked)
            {
                reportForm.callReport(txtInvestmentNumber.Text, "StatementOfAccountSavings.rpt", "S");
            }
            else
            {
                reportForm.callReport(txtInvestmentNumber.Text, "StatementOfAccount.rpt", "I");
            }
            reportForm.MdiParent = mf;
            reportForm.Show();
        }

        //This method is used to search the relationships. (m_relationship)
        private void suggestRelationship(TextBox tb, string searchKey)
        {
            // Gives the grid's editing TextBox a fixed suggestion list of relationships from the
            // adapter.
            ra = new RelationshipAdapter();
            tb.AutoCompleteMode = AutoCompleteMode.Suggest;
            tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
            tb.AutoCompleteCustomSource = ra.getRelationshipAutocomplete();
        }

        //this is used to search the member customers (m_customer)
        private void suggestMemberId()
        {
            // Suggestions are fetched using the text already in the box.
            ca = new CustomerAdapter();
            txtMemberId.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtMemberId.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtMemberId.AutoCompleteCustomSource = ca.GetMemberId(txtMemberId.Text);
        }

        private void suggestName()
        {
            ca = new CustomerAdapter();
            txtName.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtName.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtName.AutoCompleteCustomSource = ca.GetName();
        }

        private void suggestCountry()
        {
            countryAdapter = new CountryAdapter();
            txtOrigin.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtOrigin.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtOrigin.AutoCompleteCustomSource = countryAdapter.getCountryAutocomplete();
        }

        private void dgvBeneficiaries_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SetFocusToGrid();
        }

        /// <summary>
        /// Exactly one match fills both member fields directly. Zero or several matches open the
        /// customer browser filtered by the same field and value, and its choice comes back through
        /// the three-argument frm_PassValue.
        /// </summary>
        private void searchCustomer(string fieldName, string searchKey)
        {
            if (ca.CountRows(fieldName, searchKey) == 1)
            {
                DataTable dt = ca.GetName(fieldName, searchKey);
                foreach (DataRow row in dt.Rows)
                {
                    txtMemberId.Text = row["memberId"].ToString();
                    txtName.Text = row["Name"].ToString();
                }
            }
            else
            {
                frmCustomerBrowser f = new frmCustomerBrowser();
                frmCustomerBrowser.PassValue += new frmCustomerBrowser.ValueHandler(frm_PassValue);
                f.getName(fieldName, searchKey);
                f.ShowDialog();
                frmCustomerBrowser.PassValue -= new frmCustomerBrowser.ValueHandler(frm_PassValue);
                f.Dispose();
            }
        }

        private void txtMemberId_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMemberId_Click(object sender, EventArgs e)
        {

        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // An empty box triggers no lookup, so the user can tab through it freely.
            if (txtMemberId.Text != string.Empty)
            {
                ca = new CustomerAdapter();
                searchCustomer("memberId", txtMemberId.Text);
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            if (txtName.Text != string.Empty)
            {
                ca = new CustomerAdapter();
                searchCustomer("Name", txtName.Text);
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        //Clears the form.
        public void clearForm()
        {
            Form2 mf = (Form2)this.MdiParent;
            frmInvestmentAccount frm = new frmInvestmentAccount();
            frm.MdiParent = mf;
            frm.Show();
            this.Dispose();
        }

        public void previous() //this method show the previous investment account by inaNum.
        {
            // Each assignment to txtinaNum loads that account through txtinaNum_TextChanged.
            iaa = new InvestmentAccountAdapter();
            string lastInaNum = iaa.getLastInaNum();
            if (txtinaNum.Text == "")
            {
                txtinaNum.Text = lastInaNum; //the last account is shown when the form is just opened and no account is loaded yet.
            }
            else
            {
                // Wraps around: from "1" it goes to the last number; from "5" it goes to "4".
                if (int.Parse(txtinaNum.Text) - 1 == 0) //if the inaNum is 1, then the last account will show.
                {
                    txtinaNum.Text = lastInaNum;
                }
                else // if the inaNum is greater than 1 the previous inaNum will show (current inaNum - 1)
                {
                    txtinaNum.Text = (int.Parse(txtinaNum.Text) - 1).ToString();
                }
            }
        }
        internal void next() //this method shows the next investment account by inaNum.
        {
            // Mirrors previous(): empty shows the first account, and moving past the last number
            // wraps to "1". For example, with last "10", current "10" gives "1" and "7" gives "8".
            iaa = new InvestmentAccountAdapter();
            string firstInaNum = iaa.getFirstInaNum();
            string lastInaNum = iaa.getLastInaNum();
            if (txtinaNum.Text == "")
            {
                txtinaNum.Text = firstInaNum; //the first account will show when the form is just opened.
            }
            else
            {
                if (int.Parse(txtinaNum.Text) + 1 > int.Parse(lastInaNum)) //if the next inaNum is greater than the last account inaNum, inaNum 1 will show.
                {
                    txtinaNum.Text = "1";
                }
                else //if the inaNum is lesser than the last account inaNum the next inaNum will show (current inaNum + 1)
                {
                    txtinaNum.Text = (int.Parse(txtinaNum.Text) + 1).ToString();
                }
            }
        }

        private void txtInvestmentNumber_Click(object sender, EventArgs e)
        {

        }

        private void txtInvestmentNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The central load path for an existing account. An empty value loads nothing, which
        /// cmdAddPortfolio_Click uses to force a reload by clearing and restoring the number.
        /// </summary>
        private void txtinaNum_TextChanged(object sender, EventArgs e)
        {
            if (txtinaNum.Text != "")
            {
                iaa = new InvestmentAccountAdapter();
                ia = new InvestmentAccount();
                ia.io = new InvestmentOptions();
                ia.ip = new InvestmentProject();
                ia.ci = new Customer.Class.Customers();
                // The loader's result replaces the objects created just above.
                ia = iaa.getInvestmentDetails(txtinaNum.Text);
                txtAccountBalance.Text = changeToAccountingFormat(ia.AccountBalance.ToString());
                cmbProjects.Text = ia.ip.ProjectName;
                cmbOptions.Text = ia.io.OptName;
                dtInvestmentDate.Value = ia.InvestmentDate;
                txtInvestmentNumber.Text = ia.InvestmentNumber;
                chkPartial.Checked = ia.Partial;
                // The displayed name is first, middle and last joined with single spaces, so an
                // empty middle name leaves two spaces.
                txtName.Text = ia.ci.PersonName.FirstName + " " + ia.ci.PersonName.MiddleName + " " + ia.ci.PersonName.LastName;
                txtMemberId.Text = ia.ci.member.MemberId;
                lblStatus.Text = ia.Status.ToString();
                txtOrigin.Text = ia.Origin;
                dgvBeneficiaries.AutoGenerateColumns = false;
                // With auto-generation off, each column binds to a data field of the same name, so
                // the data returned by the adapter must use the grid's column names.
                foreach (DataGridViewColumn column in dgvBeneficiaries.Columns)
                {
                    column.DataPropertyName = column.Name; //can be changed depending on the dataProperty name
                }
                // Beneficiaries are fetched by investment number, which was just copied from the
                // loaded account, while the portfolio is fetched by inaNum.
                dgvBeneficiaries.DataSource = iaa.getBeneficiaries(txtInvestmentNumber.Text);

                foreach (DataGridViewColumn column in dgvPortfolio.Columns)
                {
                    column.DataPropertyName = column.Name; //can be changed depending on the dataProperty name
                }
                dgvPortfolio.DataSource = iaa.getPortfolio(txtinaNum.Text);
                dgvPortfolio.Columns["accountBalance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Switches the form into Update mode for the rest of its life; only clearForm
                // returns it to Save mode.
                editModeOn();
            }
        }

        private void txtinaNum_Click(object sender, EventArgs e)
        {

        }

        private void cmdNext_Click(object sender, EventArgs e)
        {

        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Locks the fields that identify the account. txtOrigin and the beneficiary grid stay
        /// editable, and adding a portfolio becomes possible.
        /// </summary>
        private void editModeOn()
        {
            txtMemberId.Enabled = false;
            txtName.Enabled = false;
            chkPartial.Enabled = false;
            txtInvestmentNumber.Enabled = false;
            cmbProjects.Enabled = false;
            dtInvestmentDate.Enabled = false;
            cmbOptions.Enabled = false;
            cmdSave.Text = "Update";
            cmdAddPortfolio.Enabled = true;
        }

        private void dgvBeneficiaries_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetFocusToGrid();
        }

        private void dgvBeneficiaries_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The grid reuses one TextBox editing control across columns, so autocomplete is switched
        /// off for every other column. Otherwise the relationship suggestions set for column 5
        /// would carry over to them.
        /// </summary>
        private void dgvBeneficiaries_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvBeneficiaries.CurrentCell.ColumnIndex == 5)
            {
                TextBox txtBox = e.Control as TextBox;
                if (txtBox != null)
                {
                    suggestRelationship(txtBox, txtBox.Text);
                }
            }
            else
            {
                TextBox txtBox = e.Control as TextBox;
                if (txtBox != null)
                {
                    txtBox.AutoCompleteMode = AutoCompleteMode.None;
                }
            }
        }

        /// <summary>
        /// Marks each empty mandatory cell of the row being left (last name, first name, birthday,
        /// relationship) with "Mandatory". An unparsable birthday is marked the same way. Cancel
        /// stays false, so the row can still be left; the error text is the only feedback.
        /// </summary>
        private void dgvBeneficiaries_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvBeneficiaries.Rows[e.RowIndex].Cells[1].FormattedValue.ToString().Trim() == string.Empty)
            {
                e.Cancel = false;
                dgvBeneficiaries.Rows[e.RowIndex].Cells[1].ErrorText = "Mandatory";
            }
            else
            {
                dgvBeneficiaries.Rows[e.RowIndex].Cells[1].ErrorText = string.Empty;
            }
            if (dgvBeneficiaries.Rows[e.RowIndex].Cells[2].FormattedValue.ToString().Trim() == string.Empty)
            {
                e.Cancel = false;
                dgvBeneficiaries.Rows[e.RowIndex].Cells[2].ErrorText = "Mandatory";
            }
            else
            {
                dgvBeneficiaries.Rows[e.RowIndex].Cells[2].ErrorText = string.Empty;
            }
            if (dgvBeneficiaries.Rows[e.RowIndex].Cells[4].FormattedValue.ToString().Trim() == string.Empty)
            {
                e.Cancel = false;
                dgvBeneficiaries.Rows[e.RowIndex].Cells[4].ErrorText = "Mandatory";
            }
            else
            {
                dgvBeneficiaries.Rows[e.RowIndex].Cells[4].ErrorText = string.Empty;
            }
            DateTime dt;
            if (!DateTime.TryParse(dgvBeneficiaries.Rows[e.RowIndex].Cells[4].FormattedValue.ToString(), out dt))
            {
                e.Cancel = false;
                dgvBeneficiaries.Rows[e.RowIndex].Cells[4].ErrorText = "Mandatory";
            }
            else
            {
                dgvBeneficiaries.Rows[e.RowIndex].Cells[4].ErrorText = string.Empty;
            }
            if (dgvBeneficiaries.Rows[e.RowIndex].Cells[5].FormattedValue.ToString().Trim() == string.Empty)
            {
                e.Cancel = false;
                dgvBeneficiaries.Rows[e.RowIndex].Cells[5].ErrorText = "Mandatory";
            }
            else
            {
                dgvBeneficiaries.Rows[e.RowIndex].Cells[5].ErrorText = string.Empty;
                // The other checks have already run, so returning here changes nothing.
                return;
            }
        }

        private void dgvBeneficiaries_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Columns 1, 2 and 5 must be non-blank and column 4 must parse as a date; other
            // columns are not checked.
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 5)
            {
                if (e.FormattedValue.ToString().Trim() == string.Empty)
                {
                    dgvBeneficiaries[e.ColumnIndex, e.RowIndex].ErrorText = "Mandatory";
                    e.Cancel = false;
                }
                else
                {
                    dgvBeneficiaries[e.ColumnIndex, e.RowIndex].ErrorText = string.Empty;
                }
            }
            else if (e.ColumnIndex == 4)
            {
                DateTime dt;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out dt))
                {
                    dgvBeneficiaries[e.ColumnIndex, e.RowIndex].ErrorText = "Mandatory";
                    // An unparsable birthday gets error text, the edit is committed, and the cell
                    // is emptied, so the value later read by the save loops is blank rather than
                    // the invalid text.
                    dgvBeneficiaries.EndEdit();
                    dgvBeneficiaries[e.ColumnIndex, e.RowIndex].Value = string.Empty;
                    e.Cancel = false;
                    return;
                }
                else
                {
                    dgvBeneficiaries[e.ColumnIndex, e.RowIndex].ErrorText = string.Empty;
                }
            }
        }

        private void txtMemberId_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// When the current row has no last name yet, focus moves to that row's last-name cell so
        /// entry starts there. Rows that already have a last name are left alone.
        /// </summary>
        public void SetFocusToGrid()
        {
            if (dgvBeneficiaries.CurrentCell != null && dgvBeneficiaries.Rows[dgvBeneficiaries.CurrentCell.RowIndex].Cells[1].EditedFormattedValue.ToString() == string.Empty)
            {
                dgvBeneficiaries.Focus();
                dgvBeneficiaries.CurrentCell = dgvBeneficiaries.Rows[dgvBeneficiaries.CurrentCell.RowIndex].Cells[1];
            }
        }

        private void cmbOptions_Leave(object sender, EventArgs e)
        {
            SetFocusToGrid();
        }

        private void dgvBeneficiaries_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 9 is Tab.
            if (e.KeyChar == (char)9)
            {

                SetFocusToGrid();
            }
        }

        /// <summary>
        /// Finishing an edit in the relationship column resolves the typed text against the stored
        /// relationships.
        /// </summary>
        private void dgvBeneficiaries_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBeneficiaries.CurrentCell.ColumnIndex == 5)
            {
                browseRelationship();
            }
        }

        private void txtinaNum_Leave(object sender, EventArgs e)
        {

        }



        private void txtOrigin_TextChanged(object sender, EventArgs e)
        {
            // The country suggestion list is reattached on every text change.
            suggestCountry();
        }

        private void txtOrigin_Click(object sender, EventArgs e)
        {

        }

        private void chkPartial_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartial.Checked)
            {
                lblNumber.Text = "Savings Account Number";
            }
            else
            {
                lblNumber.Text = "Investment Account Number";
            }
        }

        /// <summary>
        /// Savings accounts are refused. An investment account is refused while any portfolio row
        /// has a balance below 50000; for example, balances of 50000 and 32000 block the add.
        /// Clearing and restoring txtinaNum afterwards makes txtinaNum_TextChanged reload the grids
        /// with the new portfolio.
        /// </summary>
        private void cmdAddPortfolio_Click(object sender, EventArgs e) //this method is used to add a new portfolio.
        {
            string currInaNum = txtinaNum.Text;
            iaa = new InvestmentAccountAdapter();
            if (!chkPartial.Checked) //not applicable on partial account.
            {
                if (dgvPortfolio.Rows.Cast<DataGridViewRow>().Where(t => decimal.Parse(t.Cells["accountBalance"].Value.ToString()) < 50000).Count() > 0)
                {
                    MetroFramework.MetroMessageBox.Show(new Form2(), "This has existing incomplete portfolio.", "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    iaa.updateportfolio(int.Parse(txtinaNum.Text));
                    txtinaNum.Text = string.Empty;
                    txtinaNum.Text = currInaNum;
                    MetroFramework.MetroMessageBox.Show(new Form2(), "Portfolio Added.", "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(new Form2(), "Savings cannot have a portfolio.", "Investment Account", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //browse the relationship.
        private void browseRelationship()
        {
            ra = new RelationshipAdapter();
            DataTable dt = new DataTable();
            dt = ra.getRelationship(dgvBeneficiaries.CurrentRow.Cells[5].EditedFormattedValue.ToString());
            // Exactly one match is written straight into the cell. Otherwise the relationship
            // browser opens filtered by the typed text, and its choice arrives through the
            // single-argument frm_PassValue.
            if (dt.Rows.Count == 1)
            {
                foreach (DataRow row in dt.Rows)
                {
                    dgvBeneficiaries.EndEdit();
                    dgvBeneficiaries.CurrentRow.Cells[5].Value = row["relationship"].ToString();
                }
            }
            else
            {
                dgvBeneficiaries.EndEdit();
                frmRelationshipBrowser f = new frmRelationshipBrowser();
                frmRelationshipBrowser.PassValue += new frmRelationshipBrowser.ValueHandler(frm_PassValue);
                f.getRelationship(dgvBeneficiaries.CurrentRow.Cells[5].EditedFormattedValue.ToString());
                f.ShowDialog();
                frmRelationshipBrowser.PassValue -= new frmRelationshipBrowser.ValueHandler(frm_PassValue);
                f.Dispose();
            }
        }

        private void dgvBeneficiaries_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Rows.Count includes the new-entry row while adding is allowed, so adding is switched
            // off once more than three rows exist and back on when the count drops to three or
            // fewer.
            if (dgvBeneficiaries.Rows.Count > 3)
            {
                dgvBeneficiaries.AllowUserToAddRows = false;
            }
            else
            {
                dgvBeneficiaries.AllowUserToAddRows = true;
            }
        }
    }
}
