/*
 * Edits loan type records and the requirements attached to each. The constructor loads role
 * permissions and a fixed category list, and Load binds the four ledger account combos through
 * LoanTypeAdapter. Next and Prev fetch the record on either side of the number in the hidden
 * txtltNum box, fill the controls and grid, clear the pending-deletion list and switch the save
 * button's caption to "Update". Save then builds a LoanType from the controls plus a
 * LoanRequirement list from the grid, and calls addLoanType or updateLoanType depending on that
 * caption. Typing a description into the grid starts a requirement lookup, and deleting a grid row
 * queues that requirement in llrd for the next update.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.Systems.Administation.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    public partial class frmLoanTypeSetup : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Key passed to Roles.getAccessForForm for every permission lookup, so it has to match the
        /// name this form is registered under.
        /// </summary>
        private string formName = "frmLoanTypeSetup";
        LoanType lt;
        LoanTypeAdapter lta;
        LoanRequirementAdapter lra;
        /// <summary>
        /// Scratch object, replaced for each grid row during a save and for each row the user
        /// deletes.
        /// </summary>
        private LoanRequirement lr;
        private RequirementAdapter reqA;
        /// <summary>
        /// Requirements removed from the grid since the last Next or Prev load; passed to
        /// updateLoanType and emptied on each load.
        /// </summary>
        private List<LoanRequirement> llrd;
        /// <summary>
        /// Used only as the owner window for message boxes; created in Load.
        /// </summary>
        Form2 mainForm;
        private bool canAdd;
        private bool canEdit;
        private bool canCancel;
        private bool canPrint;
        private bool canApprove;
        /// <summary>
        /// Fixed category list bound to cmbCategory; each entry's num is what a save stores as the
        /// loan type's category.
        /// </summary>
        List<LoanCategory> llc;

        /// <summary>
        /// InitializeComponent must run first because every control used below is created there.
        /// </summary>
        public frmLoanTypeSetup()
        {
            InitializeComponent();
            setFormAccess();
            llrd = new List<Classes.LoanRequirement>();
            llc = new List<LoanCategory>();
            // Category numbers here must agree with the stored lt.Category values, because Next
            // and Prev select a category by that number.
            llc.Add(new LoanCategory(1, "OTHERS"));
            llc.Add(new LoanCategory(2, "HECTARAGE"));
            llc.Add(new LoanCategory(3, "ANIMAL"));
            cmbCategory.DataSource = llc;
            // DisplayMember and ValueMember name LoanCategory members, so choosing HECTARAGE shows
            // "HECTARAGE" and gives SelectedValue 2.
            cmbCategory.DisplayMember = "name";
            cmbCategory.ValueMember = "num";
        }

        /// <summary>
        /// Each permission is read once at construction and kept for the life of this form
        /// instance.
        /// </summary>
        private void setFormAccess()
        {
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
        }

        /// <summary>
        /// The button caption doubles as the mode. "Save" (the designer default) creates a record,
        /// and "Update" (set by Next or Prev) rewrites the loaded one. Nothing is built unless
        /// validateEntry passes.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (validateEntry())
            {
                if (cmdSave.Text == "Save")
                {
                    lt = new Classes.LoanType();
                    lta = new LoanTypeAdapter();

                    // txtltNum is hidden and starts at "0"; only Next and Prev put a real record
                    // number in it.
                    lt.LtNum = int.Parse(txtltNum.Text);
                    lt.InterestRate = decimal.Parse(txtInterest.Text);
                    lt.InterestType = cmbInterestType.Text;
                    lt.LoanDesc = txtLoanDesc.Text;
                    lt.PenaltyRate = txtPenalty.Text.Trim() != "" ? decimal.Parse(txtPenalty.Text) : Decimal.Zero;
                    lt.Status = cmbStatus.Text;
                    lt.GracePeriod = txtGracePeriod.Text.Trim() != "" ? int.Parse(txtGracePeriod.Text) : 0;
                    lt.WithCashComponent = chkWithCashComponent.Checked;
                    lt.InterestOnCashComponent = chkInterestOnCashComponent.Checked;
                    lt.WithMonthlyPayment = chkWithMonthlyPayment.Checked;
                    lt.ServiceFee = txtServiceFee.Text.Trim() != "" ? decimal.Parse(txtServiceFee.Text) : Decimal.Zero;
                    lt.NotarialFee = txtNotarialFee.Text.Trim() != "" ? decimal.Parse(txtNotarialFee.Text) : Decimal.Zero;
                    lt.FilingFee = txtFilingFee.Text.Trim() != "" ? decimal.Parse(txtFilingFee.Text) : Decimal.Zero;
                    lt.TransType = cmbTransType.Text;
                    // validateEntry has already run int.TryParse on this text, so this parse
                    // accepts the same input. For example, "12" passes, while "12.5" is refused
                    // before this point.
                    lt.Terms = int.Parse(txtTerms.Text);
                    lt.Security = cmbSecurity.Text;
                    lt.CeilingAmount = decimal.Parse(txtCeilingAmount.Text);
                    // SelectedValue holds the chosen LoanCategory's num, so "ANIMAL" is stored as
                    // 3.
                    lt.Category = int.Parse(cmbCategory.SelectedValue.ToString());
                    lt.Item = cmbItem.Text;
                    // The ledger combos' SelectedValue is the accountCode column of the list bound
                    // in Load, and it is stored as text.
                    lt.LoanReceivablesCodeCurrent = cmbLoanReceivableC.SelectedValue.ToString();
                    lt.InterestIncomeCodeCurrent = cmbInterestIncomeC.SelectedValue.ToString();
                    lt.LoanReceivablesCodePastDue = cmbLoanReceivableP.SelectedValue.ToString();
                    lt.InterestIncomeCodePastDue = cmbInterestIncomeP.SelectedValue.ToString();

                    // A fresh list each save, so only rows currently in the grid are sent.
                    List<LoanRequirement> llr = new List<Classes.LoanRequirement>();

                    foreach (DataGridViewRow row in dgvRequirements.Rows)
                    {
                        lr = new Classes.LoanRequirement();

                        // Only rows with a non-empty requirementNum are sent, so a grid row
                        // holding just a typed description that was never resolved through the
                        // browser is dropped silently. A new row's num is set to "0" when its
                        // requirement is picked, so it reaches int.Parse as 0.
                        if (row.Cells["requirementNum"].Value != null && !String.IsNullOrEmpty(row.Cells["requirementNum"].Value.ToString()))
                        {
                            lr.num = int.Parse(row.Cells["num"].EditedFormattedValue.ToString());
                            lr.requirementNum = int.Parse(row.Cells["requirementNum"].EditedFormattedValue.ToString());
                            llr.Add(lr);
                        }
                    }

                    // A record is added only while the hidden number is still 0, meaning no record
                    // has been loaded into this form instance.
                    if (lt.LtNum == 0)
                    {
                        lta.addLoanType(lt, llr);
                        MetroMessageBox.Show(this.mainForm, "Loan Type Saved!", "Loan Type Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // After the message, clearForm replaces this form with a fresh instance
                        // when the user may add.
                        clearForm();
                    }
                }
                else if (cmdSave.Text == "Update")
                {
                    // Builds the record the same way as the Save branch. The difference is that
                    // LtNum now carries the loaded record's number, so the adapter knows which
                    // record to rewrite.
                    lt = new Classes.LoanType();
                    lta = new LoanTypeAdapter();

                    lt.LtNum = int.Parse(txtltNum.Text);
                    lt.InterestRate = decimal.Parse(txtInterest.Text);
                    lt.InterestType = cmbInterestType.Text;
                    lt.LoanDesc = txtLoanDesc.Text;
                    lt.PenaltyRate = txtPenalty.Text.Trim() != "" ? decimal.Parse(txtPenalty.Text) : Decimal.Zero;
                    lt.Status = cmbStatus.Text;
                    lt.GracePeriod = txtGracePeriod.Text.Trim() != "" ? int.Parse(txtGracePeriod.Text) : 0;
                    lt.WithCashComponent = chkWithCashComponent.Checked;
                    lt.InterestOnCashComponent = chkInterestOnCashComponent.Checked;
                    lt.WithMonthlyPayment = chkWithMonthlyPayment.Checked;
                    lt.ServiceFee = txtServiceFee.Text.Trim() != "" ? decimal.Parse(txtServiceFee.Text) : Decimal.Zero;
                    lt.NotarialFee = txtNotarialFee.Text.Trim() != "" ? decimal.Parse(txtNotarialFee.Text) : Decimal.Zero;
                    lt.FilingFee = txtFilingFee.Text.Trim() != "" ? decimal.Parse(txtFilingFee.Text) : Decimal.Zero;
                    lt.TransType = cmbTransType.Text;
                    lt.Terms = int.Parse(txtTerms.Text);
                    lt.Security = cmbSecurity.Text;
                    lt.CeilingAmount = decimal.Parse(txtCeilingAmount.Text);
                    lt.Category = int.Parse(cmbCategory.SelectedValue.ToString());
                    lt.Item = cmbItem.Text;
                    lt.LoanReceivablesCodeCurrent = cmbLoanReceivableC.SelectedValue.ToString();
                    lt.InterestIncomeCodeCurrent = cmbInterestIncomeC.SelectedValue.ToString();
                    lt.LoanReceivablesCodePastDue = cmbLoanReceivableP.SelectedValue.ToString();
                    lt.InterestIncomeCodePastDue = cmbInterestIncomeP.SelectedValue.ToString();

                    List<LoanRequirement> llr = new List<Classes.LoanRequirement>();

                    foreach (DataGridViewRow row in dgvRequirements.Rows)
                    {
                        lr = new Classes.LoanRequirement();

                        if (row.Cells["requirementNum"].Value != null && !String.IsNullOrEmpty(row.Cells["requirementNum"].Value.ToString()))
                        {
                            // A row picked during this session has num "0", while rows bound from
                            // retrieveLoanRequirement carry their stored num. This is how the
                            // adapter can tell new links from existing ones.
                            lr.num = int.Parse(row.Cells["num"].EditedFormattedValue.ToString());
                            lr.requirementNum = int.Parse(row.Cells["requirementNum"].EditedFormattedValue.ToString());
                            llr.Add(lr);
                        }
                    }

                    // llrd holds the requirements removed from the grid since this record was
                    // loaded, so the update receives both the surviving rows and the deleted ones.
                    lta.updateLoanType(lt, llr, llrd);
                    MetroMessageBox.Show(this.mainForm, "Loan Type Updated!", "Loan Type Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clearForm();
                }
            }
        }

        /// <summary>
        /// This only checks the description, interest type and the numeric fields listed here.
        /// The ledger combos go unchecked, so their ToString calls in cmdSave_Click can still throw.
        /// </summary>
        public bool validateEntry()
        {
            // Checks run in order, and only the first failure is reported. Each failure shows one
            // error box and returns false before any later field is examined.
            if (String.IsNullOrWhiteSpace(txtLoanDesc.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Description is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A rate such as "2.5" passes. Empty text fails, because Decimal.TryParse rejects an
            // empty string.
            if (!checkIfNumeric(txtInterest.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Interest rate is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (String.IsNullOrWhiteSpace(cmbInterestType.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Interest type is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!checkIfNumeric(txtServiceFee.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Service fee is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!checkIfNumeric(txtNotarialFee.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Notarial fee is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!checkIfNumeric(txtFilingFee.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Filing fee is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!checkIfNumeric(txtPenalty.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Penalty rate is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Terms must be a whole number, unlike the decimal fields checked with checkIfNumeric.
            // For example, "24" passes and "24.0" fails.
            int terms;
            if (!int.TryParse(txtTerms.Text, out terms))
            {
                MetroMessageBox.Show(this.mainForm, "Terms are required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // This box and txtTerms have no keystroke filter, so this check is the only thing
            // limiting what they hold.
            if (!checkIfNumeric(txtCeilingAmount.Text))
            {
                MetroMessageBox.Show(this.mainForm, "Ceiling amount is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decimal.TryParse with the current culture's number rules, which allow surrounding
        /// spaces, a sign and thousands separators. So " 1,000.50 " counts as numeric, and the
        /// later decimal.Parse accepts the same text.
        /// </summary>
        private bool checkIfNumeric(string num)
        {
            decimal n;
            return Decimal.TryParse(num, out n);
        }

        /// <summary>
        /// The reset works by opening a new instance of this form under the same MDI parent and
        /// disposing this one. That discards every field, the grid and llrd at once. Without
        /// canAdd, an error is shown and the form is left as it is.
        /// </summary>
        public void clearForm()
        {
            if (canAdd)
            {
                // This local variable hides the mainForm field. It is taken from MdiParent so that
                // the replacement form opens inside the same parent window.
                Form2 mainForm = (Form2)this.MdiParent;
                frmLoanTypeSetup frmLTS = new frmLoanTypeSetup();
                frmLTS.MdiParent = mainForm;
                frmLTS.Show();
                this.Dispose();
                enableForm();
                cmdSave.Text = "Save";
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", "Loan Type Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The reverse of disableForm. txtLoanDesc, cmbStatus and the requirements grid are not in
        /// either list, so they stay editable whatever state the form is in.
        /// </summary>
        private void enableForm()
        {
            txtInterest.Enabled = true;
            cmbInterestType.Enabled = true;
            chkWithCashComponent.Enabled = true;
            chkInterestOnCashComponent.Enabled = true;
            chkWithMonthlyPayment.Enabled = true;
            txtServiceFee.Enabled = true;
            txtNotarialFee.Enabled = true;
            txtFilingFee.Enabled = true;
            txtPenalty.Enabled = true;
            txtGracePeriod.Enabled = true;
            cmbTransType.Enabled = true;
            cmbItem.Enabled = true;
            cmbCategory.Enabled = true;
            cmbLoanReceivableC.Enabled = true;
            cmbInterestIncomeC.Enabled = true;
            cmbLoanReceivableP.Enabled = true;
            cmbInterestIncomeP.Enabled = true;
            cmbSecurity.Enabled = true;
            txtTerms.Enabled = true;
            txtCeilingAmount.Enabled = true;
            cmbCategory.Enabled = true;
        }

        /// <summary>
        /// Called by Next and Prev, so a loaded record's rates, fees, options and accounts are
        /// read-only. Its description, status and requirements can still be changed and saved
        /// through "Update".
        /// </summary>
        private void disableForm()
        {
            txtInterest.Enabled = false;
            cmbInterestType.Enabled = false;
            chkWithCashComponent.Enabled = false;
            chkInterestOnCashComponent.Enabled = false;
            chkWithMonthlyPayment.Enabled = false;
            txtServiceFee.Enabled = false;
            txtFilingFee.Enabled = false;
            cmbSecurity.Enabled = false;
            txtTerms.Enabled = false;
            txtNotarialFee.Enabled = false;
            txtPenalty.Enabled = false;
            txtGracePeriod.Enabled = false;
            cmbTransType.Enabled = false;
            cmbItem.Enabled = false;
            cmbCategory.Enabled = false;
            cmbLoanReceivableC.Enabled = false;
            cmbInterestIncomeC.Enabled = false;
            cmbLoanReceivableP.Enabled = false;
            cmbInterestIncomeP.Enabled = false;
            txtCeilingAmount.Enabled = false;
            cmbCategory.Enabled = false;
        }

        /// <summary>
        /// Gives the message box a new Form2 as owner rather than this form.
        /// </summary>
        private DialogResult displayMessageBox(string message, string title,
            MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            return MetroMessageBox.Show(new Form2(), message, title,
    msgButton, msgIcon);
        }

        /// <summary>
        /// Resolves the description typed into column 2 (requirementDesc; column 1 is
        /// requirementNum and column 0 is num) against the requirement list. With exactly one
        /// match, both cells are filled directly. With several matches, the browser opens filtered
        /// by the typed text. With none, the browser opens unfiltered, so the user can pick from
        /// everything.
        /// </summary>
        private void browseRequirement()
        {
            reqA = new RequirementAdapter();
            DataTable dtReq = new DataTable();
            dtReq = reqA.getRequirement((dgvRequirements.CurrentRow.Cells[2].EditedFormattedValue.ToString()));
            int matchCount = dtReq.Rows.Count;

            if (matchCount == 1)
            {
                foreach (DataRow dr in dtReq.Rows)
                {
                    // Commits the pending edit before writing to the cells of the current row.
                    dgvRequirements.EndEdit();
                    dgvRequirements.CurrentRow.Cells[1].Value = dr["requirementNum"].ToString();
                    dgvRequirements.CurrentRow.Cells[2].Value = dr["requirementDesc"].ToString();
                    // Convert.ToString turns a null cell into "", so a new row gets num "0" while
                    // a loaded row keeps its stored num. The save loops parse this cell with
                    // int.Parse.
                    if (Convert.ToString(dgvRequirements.CurrentRow.Cells["num"].Value) == "") dgvRequirements.CurrentRow.Cells["num"].Value = "0";
                }
            }
            else if (matchCount > 1)
            {
                dgvRequirements.EndEdit();
                frmRequirementBrowser frm = new frmRequirementBrowser();
                // PassValue is a static event, so the handler is attached only around the modal
                // ShowDialog call and removed right after. Without the removal, each later browse
                // would add another copy of the handler, and one pick would write the row several
                // times.
                frmRequirementBrowser.PassValue += new frmRequirementBrowser.ValueHandler(frm_PassValue);
                frm.getRequirement((dgvRequirements.CurrentRow.Cells[2].EditedFormattedValue.ToString()));
                frm.ShowDialog();
                frmRequirementBrowser.PassValue -= new frmRequirementBrowser.ValueHandler(frm_PassValue);
            }
            else if (matchCount == 0)
            {
                dgvRequirements.EndEdit();
                frmRequirementBrowser frm = new frmRequirementBrowser();
                frmRequirementBrowser.PassValue += new frmRequirementBrowser.ValueHandler(frm_PassValue);
                frm.getRequirement("");
                frm.ShowDialog();
                frmRequirementBrowser.PassValue -= new frmRequirementBrowser.ValueHandler(frm_PassValue);
            }
        }

        /// <summary>
        /// Callback from frmRequirementBrowser that writes the chosen requirement into the grid's
        /// current row. It applies the same num "0" default as a single-match lookup.
        /// </summary>
        public void frm_PassValue(int requirementNum, string requirementDesc)
        {
            dgvRequirements.EndEdit();

            // Guards the CurrentRow writes below against an empty grid.
            if (dgvRequirements.Rows.Count > 0)
            {
                dgvRequirements.CurrentRow.Cells["requirementDesc"].Value = requirementDesc;
                dgvRequirements.CurrentRow.Cells["requirementNum"].Value = requirementNum;
                if (Convert.ToString(dgvRequirements.CurrentRow.Cells["num"].Value) == "") dgvRequirements.CurrentRow.Cells["num"].Value = "0";
            }
        }

        /// <summary>
        /// Only finishing an edit in the description column (index 2) starts a lookup; edits to
        /// other cells do nothing here.
        /// </summary>
        private void dgvRequirements_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRequirements.CurrentCell.ColumnIndex == 2)
            {
                browseRequirement();
            }
        }

        private void frmLoanTypeSetup_Load(object sender, EventArgs e)
        {
            lta = new LoanTypeAdapter();
            // Overrides the designer's grey text and dark selection colour for the body cells.
            dgvRequirements.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvRequirements.DefaultCellStyle.ForeColor = Color.Black;

            // Each combo gets its own adapter call. Two combos bound to one shared list under the
            // form's BindingContext would move their selection together, so separate lists let the
            // current and past-due accounts be chosen independently.
            cmbLoanReceivableC.DataSource = lta.getLoanReceivablesAccount();
            cmbLoanReceivableC.DisplayMember = "accountName";
            cmbLoanReceivableC.ValueMember = "accountCode";

            cmbLoanReceivableP.DataSource = lta.getLoanReceivablesAccount();
            cmbLoanReceivableP.DisplayMember = "accountName";
            cmbLoanReceivableP.ValueMember = "accountCode";

            cmbInterestIncomeC.DataSource = lta.getInterestIncomeAccount();
            cmbInterestIncomeC.DisplayMember = "accountName";
            cmbInterestIncomeC.ValueMember = "accountCode";

            cmbInterestIncomeP.DataSource = lta.getInterestIncomeAccount();
            cmbInterestIncomeP.DisplayMember = "accountName";
            cmbInterestIncomeP.ValueMember = "accountCode";

            // Owner window for the message boxes in validateEntry and cmdSave_Click.
            mainForm = new Form2();
        }

        /// <summary>
        /// Runs before the row is removed and does not cancel the deletion. Any row with a
        /// requirementNum is queued in llrd, including a row picked in this session whose num is
        /// still 0.
        /// </summary>
        private void dgvRequirements_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            lr = new Classes.LoanRequirement();
            int rowIndex = e.Row.Index;

            if (!String.IsNullOrEmpty(dgvRequirements.Rows[rowIndex].Cells["requirementNum"].EditedFormattedValue.ToString()))
            {
                lr.num = int.Parse(dgvRequirements.Rows[rowIndex].Cells["num"].EditedFormattedValue.ToString());
                lr.requirementNum = int.Parse(dgvRequirements.Rows[rowIndex].Cells["requirementNum"].EditedFormattedValue.ToString());
                llrd.Add(lr);
            }
        }

        /// <summary>
        /// Asks the adapter for the record after the current hidden number. On a new form that
        /// number is 0, so this moves from the start. Controls are locked first, and every field is
        /// then overwritten from the returned record.
        /// </summary>
        public void mnuNext_Click(object sender, EventArgs e)
        {
            disableForm();
            lta = new LoanTypeAdapter();
            lra = new LoanRequirementAdapter();
            lt = new Classes.LoanType();

            lt = lta.retrieveLoanType("next", int.Parse(txtltNum.Text));
            txtltNum.Text = lt.LtNum.ToString();
            txtLoanDesc.Text = lt.LoanDesc;
            txtInterest.Text = lt.InterestRate.ToString();
            cmbInterestType.Text = lt.InterestType;
            chkWithCashComponent.Checked = lt.WithCashComponent;
            chkInterestOnCashComponent.Checked = lt.InterestOnCashComponent;
            chkWithMonthlyPayment.Checked = lt.WithMonthlyPayment;
            txtServiceFee.Text = lt.ServiceFee.ToString();
            txtNotarialFee.Text = lt.NotarialFee.ToString();
            txtFilingFee.Text = lt.FilingFee.ToString();
            txtPenalty.Text = lt.PenaltyRate.ToString();
            txtCeilingAmount.Text = lt.CeilingAmount.ToString();
            txtTerms.Text = lt.Terms.ToString();
            cmbStatus.Text = lt.Status;
            txtGracePeriod.Text = lt.GracePeriod.ToString();
            cmbTransType.Text = lt.TransType;
            cmbItem.Text = lt.Item;
            cmbSecurity.Text = lt.Security;
            // Selection is by value, so the combo shows whichever bound item has this num or
            // accountCode.
            cmbCategory.SelectedValue = lt.Category;
            cmbLoanReceivableC.SelectedValue = lt.LoanReceivablesCodeCurrent;
            cmbInterestIncomeC.SelectedValue = lt.InterestIncomeCodeCurrent;
            cmbLoanReceivableP.SelectedValue = lt.LoanReceivablesCodePastDue;
            cmbInterestIncomeP.SelectedValue = lt.InterestIncomeCodePastDue;

            // Checked monthly amortization hides the ceiling, transaction type, category and item
            // fields, the same as clicking that box does.
            if (lt.WithMonthlyPayment == true)
            {
                monthlyPaymentInvisible();
            }else
            {
                monthlyPaymentVisible();
            }

            dgvRequirements.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dgvRequirements.Columns)
            {
                column.DataPropertyName = column.Name;
            }
            dgvRequirements.DataSource = lra.retrieveLoanRequirement(lt.LtNum);
            // Deletions queued against the previous record are dropped, so the next update sends
            // only removals made on this record.
            llrd.Clear();
            // Switches cmdSave_Click to its update branch for this record.
            cmdSave.Text = "Update";
        }

        /// <summary>
        /// Same as mnuNext_Click, except that it asks the adapter for the record before the current
        /// number ("prev").
        /// </summary>
        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            disableForm();
            lta = new LoanTypeAdapter();
            lra = new LoanRequirementAdapter();
            lt = new Classes.LoanType();

            lt = lta.retrieveLoanType("prev", int.Parse(txtltNum.Text));
            txtltNum.Text = lt.LtNum.ToString();
            txtLoanDesc.Text = lt.LoanDesc;
            txtInterest.Text = lt.InterestRate.ToString();
            cmbInterestType.Text = lt.InterestType;
            chkWithCashComponent.Checked = lt.WithCashComponent;
            chkInterestOnCashComponent.Checked = lt.InterestOnCashComponent;
            chkWithMonthlyPayment.Checked = lt.WithMonthlyPayment;
            txtServiceFee.Text = lt.ServiceFee.ToString();
            txtNotarialFee.Text = lt.NotarialFee.ToString();
            txtFilingFee.Text = lt.FilingFee.ToString();
            txtPenalty.Text = lt.PenaltyRate.ToString();
            txtCeilingAmount.Text = lt.CeilingAmount.ToString();
            txtTerms.Text = lt.Terms.ToString();
            cmbStatus.Text = lt.Status;
            txtGracePeriod.Text = lt.GracePeriod.ToString();
            cmbTransType.Text = lt.TransType;
            cmbItem.Text = lt.Item;
            cmbSecurity.Text = lt.Security;
            cmbCategory.SelectedValue = lt.Category;
            cmbLoanReceivableC.SelectedValue = lt.LoanReceivablesCodeCurrent;
            cmbInterestIncomeC.SelectedValue = lt.InterestIncomeCodeCurrent;
            cmbLoanReceivableP.SelectedValue = lt.LoanReceivablesCodePastDue;
            cmbInterestIncomeP.SelectedValue = lt.InterestIncomeCodePastDue;

            if (lt.WithMonthlyPayment == true)
            {
                monthlyPaymentInvisible();
            }else
            {
                monthlyPaymentVisible();
            }

            dgvRequirements.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dgvRequirements.Columns)
            {
                column.DataPropertyName = column.Name;
            }
            dgvRequirements.DataSource = lra.retrieveLoanRequirement(lt.LtNum);
            llrd.Clear();
            cmdSave.Text = "Update";
        }

        private void txtInterest_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtInterest.Text, sender, e);
        }

        /// <summary>
        /// Blocks any key that is not a control key, digit or '.', and blocks a second '.'. For
        /// example, with "12.5" already typed, '.' is rejected, while '3' and Backspace go through.
        /// Only the interest, penalty, grace period, service fee and notarial fee boxes are wired
        /// to this filter.
        /// </summary>
        private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && (text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        private void txtServiceFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtServiceFee.Text, sender, e);
        }

        private void txtNotarialFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtNotarialFee.Text, sender, e);
        }

        private void txtPenalty_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtPenalty.Text, sender, e);
        }

        private void txtGracePeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtGracePeriod.Text, sender, e);
        }

        private void chkWithCashComponent_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking any of the three option boxes clears the other two, so clicking leaves at most
        /// one of them checked. Cash component and interest on cash show the extra fields again.
        /// </summary>
        private void chkWithCashComponent_Click(object sender, EventArgs e)
        {
            chkInterestOnCashComponent.Checked = false;
            chkWithMonthlyPayment.Checked = false;

            monthlyPaymentVisible();
        }

        private void chkInterestOnCashComponent_Click(object sender, EventArgs e)
        {
            chkWithCashComponent.Checked = false;
            chkWithMonthlyPayment.Checked = false;

            monthlyPaymentVisible();
        }

        /// <summary>
        /// Hides the extra fields on every click, including a click that unchecks this box.
        /// </summary>
        private void chkWithMonthlyPayment_Click(object sender, EventArgs e)
        {
            chkInterestOnCashComponent.Checked = false;
            chkWithCashComponent.Checked = false;

            monthlyPaymentInvisible();
        }

        /// <summary>
        /// Hiding only affects display. cmdSave_Click still reads and saves these controls, and
        /// validateEntry still requires a numeric ceiling amount, which defaults to "0".
        /// </summary>
        private void monthlyPaymentInvisible()
        {
            lblCeilingAmount.Visible = false;
            txtCeilingAmount.Visible = false;

            lblTransType.Visible = false;
            cmbTransType.Visible = false;

            lblCategory.Visible = false;
            cmbCategory.Visible = false;

            lblItem.Visible = false;
            cmbItem.Visible = false;
        }

        private void monthlyPaymentVisible()
        {
            lblCeilingAmount.Visible = true;
            txtCeilingAmount.Visible = true;

            lblTransType.Visible = true;
            cmbTransType.Visible = true;

            lblCategory.Visible = true;
            cmbCategory.Visible = true;

            lblItem.Visible = true;
            cmbItem.Visible = true;
        }
    }
}
