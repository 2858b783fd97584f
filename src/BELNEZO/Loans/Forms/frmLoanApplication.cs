/*
 * Edits a loan application and three grids: co-makers, collaterals and the requirement checklist
 * of the chosen loan type. txtAccountNum is the shared state: "0" marks a new application, any
 * other value the loaded account. On save the grids commit their edits, validateEntry reports the
 * first problem, and save() builds the account and sorts grid rows into add, update and delete
 * lists by whether their stored row number is 0. A new application gets its opening figures
 * computed before addLoanAccount. Loading goes through showLoanAccount, which resets the form,
 * fills the grids and locks loan type and member ID.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using GARVEREL.BELNEZO.Loans.Reports;
using GARVEREL.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Loan application (slla0) with its co-makers, collaterals and submitted requirements. A new
    /// application is added through LoanAccountAdapter.addLoanAccount; a loaded one is updated
    /// through updateLoanAccount (approval date, equity and the child rows). Form2's New, Back,
    /// Next, Find and Print call clearForm, mnuPrevious_Click, mnuNext_Click, find and printSOA.
    /// </summary>
    public partial class frmLoanApplication : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// laa is recreated per operation. lta is created once in the constructor and reused by
        /// loadLoanType and save.
        /// </summary>
        LoanAccountAdapter laa;
        LoanTypeAdapter lta;
        /// <summary>
        /// Rows the user deleted that already had a stored number. They are cleared by clearForm,
        /// so they never reach another account's update.
        /// </summary>
        List<Collateral> ilCollateralDel = new List<Collateral>();
        List<CoMaker> ilComakerDel = new List<CoMaker>();

        public frmLoanApplication()
        {
            InitializeComponent();
            lta = new LoanTypeAdapter();
            cmbLoanType.DataSource = (DataTable)lta.GetActiveLoanType();
            cmbLoanType.DisplayMember = "loanDesc";
            cmbLoanType.ValueMember = "ltNum";
            // collateralValue casts this source back to DataTable, so getCollateral's result has
            // to be one.
            collateralNum.DataSource = new CollateralAdapter().getCollateral("");
            collateralNum.DisplayMember = "collateralDesc";
            collateralNum.ValueMember = "collateralNum";
            // Called after the bindings so loadLoanType sees the first loan type selected.
            clearForm();
        }

        public void clearForm()
        {
            txtAccountNum.Text = "0";
            txtReference.Text = "";
            txtMemberId.Text = "";
            txtMemberName.Text = "";
            txtLoanAmount.Text = "";
            txtApprovedAmount.Text = "";
            // These three start at "0" because validateEntry requires them to parse. Amounts and
            // terms stay blank for the user to type.
            txtCashComponent.Text = "0";
            txtTerms.Text = "";
            txtNoOfHeadOrHectarage.Text = "0";
            txtEquity.Text = "0";
            txtPurpose.Text = "";
            txtStatus.Text = "";
            txtMonthlyAmortization.Text = "";
            dtApplicationDate.Value = DateTime.Today;
            dtApprovalDate.Value = DateTime.Today;
            dgvCoMaker.Rows.Clear();
            dgvCollateral.Rows.Clear();
            ilCollateralDel.Clear();
            ilComakerDel.Clear();
            // Unlocks what showLoanAccount locked for a stored account.
            cmbLoanType.Enabled = true;
            txtMemberId.ReadOnly = false;
            loadLoanType();
            cmdSave.Text = "Save";
        }

        private void cmbLoanType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            loadLoanType();
        }

        /// <summary>Shows the interest of the chosen loan type and lists its requirements.</summary>
        private void loadLoanType()
        {
            // The grid is cleared before the null check, so an empty loan-type list leaves no
            // stale requirements.
            dgvRequirement.Rows.Clear();
            if (cmbLoanType.SelectedValue == null) return;
            int ltNum = Convert.ToInt32(cmbLoanType.SelectedValue);
            float rate;
            string interestType;
            lta.GetInterest(ltNum, out rate, out interestType);
            // A rate of 1.5 shows as "1.5% " followed by the interest type.
            lblInterest.Text = rate + "% " + interestType;
            foreach (DataRow row in new LoanAccountAdapter().getLoanRequirements(ltNum).Rows)
            {
                // Columns are stored row number, requirement number, description and submitted.
                // Number 0 with the box unticked means not stored and not submitted.
                dgvRequirement.Rows.Add(0, row["requirementNum"], row["requirementDesc"], false);
            }
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            // validateEntry only checks that the name box is filled, so this lookup is what
            // accepts a member ID.
            txtMemberName.Text = txtMemberId.Text.Trim() == "" ? "" : new GlobalFunctions().getCustomerName(txtMemberId.Text.Trim());
        }

        // The typed ID is read from the editor: under Mono a new row's cell holds it only after CellEndEdit.
        private void dgvCoMaker_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the member ID column with a non-blank value triggers the lookup, which fills
            // fullName in the same row.
            if (e.ColumnIndex == memberId.Index && Convert.ToString(e.FormattedValue) != "")
            {
                dgvCoMaker.Rows[e.RowIndex].Cells["fullName"].Value = new GlobalFunctions().getCustomerName(e.FormattedValue.ToString());
            }
        }

        private void dgvCoMaker_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row never saved has no cmNum, gives 0 and is not recorded, since there is nothing
            // to delete.
            int cmNum = Convert.ToInt32(e.Row.Cells["cmNum"].Value ?? 0);
            if (cmNum > 0) ilComakerDel.Add(new CoMaker { CmNum = cmNum });
        }

        private void dgvCollateral_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            int num = Convert.ToInt32(e.Row.Cells["colNum"].Value ?? 0);
            if (num > 0) ilCollateralDel.Add(new Collateral { num = num });
        }

        /// <summary>The collateral number of a picked cell; Mono keeps the shown description in it.</summary>
        private int collateralValue(object value)
        {
            int n;
            // A numeric value is the number itself. Otherwise the description is matched, and no
            // match gives 0.
            if (int.TryParse(Convert.ToString(value), out n)) return n;
            foreach (DataRow row in ((DataTable)collateralNum.DataSource).Rows)
                if (Convert.ToString(row["collateralDesc"]) == Convert.ToString(value)) return Convert.ToInt32(row["collateralNum"]);
            return 0;
        }

        /// <summary>Returns the first problem with the entries, or null when they can be saved.</summary>
        internal string validateEntry()
        {
            // amount and terms are scratch variables. In the combined check only whether parsing
            // succeeds matters.
            decimal amount;
            int terms;
            if (txtMemberName.Text.Trim() == "") return "Please enter a valid member ID.";
            if (cmbLoanType.SelectedValue == null) return "Please choose the loan type.";
            if (!decimal.TryParse(txtLoanAmount.Text, out amount) || amount <= 0) return "Please enter the loan amount.";
            // The approved amount may be 0, while the loan amount must be positive.
            if (!decimal.TryParse(txtApprovedAmount.Text, out amount) || amount < 0) return "Please enter the approved amount.";
            if (!int.TryParse(txtTerms.Text, out terms) || terms <= 0) return "Please enter the terms in months.";
            if (!decimal.TryParse(txtCashComponent.Text, out amount) || !decimal.TryParse(txtEquity.Text, out amount) || !int.TryParse(txtNoOfHeadOrHectarage.Text, out terms)) return "Please enter numbers in the amount fields.";
            foreach (DataGridViewRow row in dgvCollateral.Rows)
            {
                // The new placeholder row is skipped. This check lets save() call decimal.Parse on
                // appraiseValue without failing.
                if (!row.IsNewRow && (row.Cells["collateralNum"].Value == null || !decimal.TryParse(Convert.ToString(row.Cells["appraiseValue"].Value), out amount)))
                    return "Every collateral needs a kind and an appraised value.";
            }
            return null;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so validation and save read the typed
            // values.
            dgvCoMaker.EndEdit();
            dgvCollateral.EndEdit();
            dgvRequirement.EndEdit();
            string error = validateEntry();
            if (error != null)
            {
                MetroMessageBox.Show(this, error, "Loan Application", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            error = save();
            // One message covers success and refusal, with the icon chosen by whether save()
            // returned a reason.
            MetroMessageBox.Show(this, error ?? "Loan application saved.", "Loan Application", MessageBoxButtons.OK, error == null ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            if (error == null) clearForm();
        }

        /// <summary>Writes the application; returns why it was refused, or null.</summary>
        internal string save()
        {
            laa = new LoanAccountAdapter();
            LoanAccount la = new LoanAccount();
            la.accountNum = int.Parse(txtAccountNum.Text);
            la.memberId = txtMemberId.Text.Trim();
            la.memberName = txtMemberName.Text.Trim();
            la.ltNum = Convert.ToInt32(cmbLoanType.SelectedValue);
            la.applicationDate = dtApplicationDate.Value.Date;
            la.approvalDate = dtApprovalDate.Value.Date;
            la.loanAmount = decimal.Parse(txtLoanAmount.Text);
            la.approvedAmount = decimal.Parse(txtApprovedAmount.Text);
            la.cashComponent = decimal.Parse(txtCashComponent.Text);
            la.equity = decimal.Parse(txtEquity.Text);
            la.terms = int.Parse(txtTerms.Text);
            la.noOfHeadOrHectarage = int.Parse(txtNoOfHeadOrHectarage.Text);
            la.purpose = txtPurpose.Text.Trim();

            List<CoMaker> cmAdd = new List<CoMaker>(), cmUpdate = new List<CoMaker>();
            foreach (DataGridViewRow row in dgvCoMaker.Rows)
            {
                if (row.IsNewRow || Convert.ToString(row.Cells["memberId"].Value) == "") continue;
                // A co-maker row without cmNum gives 0 and is added; a stored one goes to the
                // update list. Rows with a blank member ID were skipped above.
                CoMaker cm = new CoMaker { CmNum = Convert.ToInt32(row.Cells["cmNum"].Value ?? 0), MemberId = Convert.ToString(row.Cells["memberId"].Value), MemberFullname = Convert.ToString(row.Cells["fullName"].Value) };
                (cm.CmNum == 0 ? cmAdd : cmUpdate).Add(cm);
            }
            List<Collateral> colAdd = new List<Collateral>(), colUpdate = new List<Collateral>();
            foreach (DataGridViewRow row in dgvCollateral.Rows)
            {
                if (row.IsNewRow) continue;
                // A colNum that doesn't parse gives 0, so the row is treated as a new collateral.
                Collateral col = new Collateral { num = int.TryParse(Convert.ToString(row.Cells["colNum"].Value), out int colN) ? colN : 0, CollateralNum = collateralValue(row.Cells["collateralNum"].Value), AppraiseValue = decimal.Parse(row.Cells["appraiseValue"].Value.ToString()) };
                (col.num == 0 ? colAdd : colUpdate).Add(col);
            }
            List<Requirement> reqAdd = new List<Requirement>(), reqDel = new List<Requirement>();
            foreach (DataGridViewRow row in dgvRequirement.Rows)
            {
                // Ticked with number 0 adds; unticked with number above 0 deletes. Both other
                // cases leave the stored state as it is.
                Requirement req = new Requirement { num = Convert.ToInt32(row.Cells["rNum"].Value), requirementNum = Convert.ToInt32(row.Cells["requirementNum"].Value) };
                bool submitted = Convert.ToBoolean(row.Cells["submitted"].Value);
                if (submitted && req.num == 0) reqAdd.Add(req);
                else if (!submitted && req.num > 0) reqDel.Add(req);
            }

            if (la.accountNum == 0)
            {
                // The open-loan and ceiling checks below apply only to new applications, not to
                // updates.
                if (laa.verifyAccountOpen(la)) return "The member already has an open loan of this type.";
                LoanType lt = lta.retrieveLoanType("search", la.ltNum);
                // A ceiling of 0 means no limit. With ceiling 50,000 and approved 60,000 the reply
                // names "50,000.00".
                if (lt.CeilingAmount > 0 && la.approvedAmount > lt.CeilingAmount) return "The approved amount is above the ceiling of " + lt.CeilingAmount.ToString("N2") + ".";
                la.status = "OPEN";
                la.startDate = la.applicationDate;
                // Each month of terms counts as 30 days. For 12 months from 1 January that is 360
                // days, giving 27 December in a non-leap year.
                la.maturityDate = la.applicationDate.AddDays(30 * (double)la.terms);
                la.LastPaymentDate = la.applicationDate;
                la.balance = la.approvedAmount;
                // Approved 100,000 with a 20,000 cash component gives a posBalance of 80,000,
                // while balance stays 100,000.
                la.posBalance = la.approvedAmount - la.cashComponent;
                // The amortization uses the loan type's rate and interest type, so it follows that
                // type's settings at the time of saving.
                la.monthlyAmortization = frmLoanCalculator.compute(la.approvedAmount, (int)la.terms, lt.InterestRate, lt.InterestType);
                la.AccountCode = lt.LoanReceivablesCodeCurrent;
                la.AccountName = new GlobalFunctions().getAccountName(lt.LoanReceivablesCodeCurrent);
                laa.addLoanAccount(la, new List<LoanPurpose>(), cmAdd, reqAdd, colAdd);
            }
            else
            {
                // The update path recomputes none of the opening figures set above for new
                // accounts.
                laa.updateLoanAccount(la, new List<LoanPurpose>(), reqAdd, reqDel, colAdd, colUpdate, ilCollateralDel, cmAdd, cmUpdate, ilComakerDel, la.accountNum);
            }
            return null;
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            // Back and Next work from the number on screen, so from "0" the adapter decides where
            // to start.
            showLoanAccount(new LoanAccountAdapter().GetPreviousLoanAccount(int.Parse(txtAccountNum.Text)));
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            showLoanAccount(new LoanAccountAdapter().GetNextLoanAccount(int.Parse(txtAccountNum.Text)));
        }

        public void find()
        {
            frmLoanAccountBrowser browser = new frmLoanAccountBrowser();
            // PassValue is static, so the handler is attached only while the dialog is open and
            // removed after ShowDialog returns.
            frmLoanAccountBrowser.PassValue += frm_PassValue;
            browser.getAllLoanAccount("");
            browser.ShowDialog();
            frmLoanAccountBrowser.PassValue -= frm_PassValue;
        }

        public void frm_PassValue(string reference)
        {
            showLoanAccount(new LoanAccountAdapter().GetLoanAccount(reference));
        }

        public void printSOA()
        {
            // Nothing is printed until a stored account is loaded.
            if (txtAccountNum.Text == "0") return;
            frmLoanReport frm = new frmLoanReport();
            frm.Text = "Statement of Account";
            frm.callReport(int.Parse(txtAccountNum.Text));
            // The report opens as a sibling window in the same MDI parent.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        internal void showLoanAccount(LoanAccount la)
        {
            // Number 0 means the adapter found no account, and the form keeps its contents.
            if (la.accountNum == 0) return;
            // clearForm empties the grids and delete lists and unlocks the controls before the
            // stored values are filled in.
            clearForm();
            laa = new LoanAccountAdapter();
            txtAccountNum.Text = la.accountNum.ToString();
            txtReference.Text = la.Reference;
            txtMemberId.Text = la.memberId;
            txtMemberName.Text = la.memberName;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // checklist comes from the account's own requirement rows below.
            cmbLoanType.SelectedValue = la.ltNum;
            dtApplicationDate.Value = la.applicationDate;
            // With no approval date the picker keeps today's date set by clearForm.
            if (la.approvalDate.HasValue) dtApprovalDate.Value = la.approvalDate.Value;
            txtLoanAmount.Text = la.loanAmount.ToString("0.00");
            txtApprovedAmount.Text = la.approvedAmount.ToString("0.00");
            txtCashComponent.Text = la.cashComponent.ToString("0.00");
            txtEquity.Text = la.equity.ToString("0.00");
            txtTerms.Text = ((int)la.terms).ToString();
            txtNoOfHeadOrHectarage.Text = la.noOfHeadOrHectarage.ToString();
            txtPurpose.Text = la.purpose;
            txtStatus.Text = la.status;
            txtMonthlyAmortization.Text = la.monthlyAmortization.ToString("N2");
            foreach (DataRow row in laa.getCoMakers(la.accountNum).Rows)
                dgvCoMaker.Rows.Add(row["cmNum"], row["memberId"], row["fullName"]);
            foreach (DataRow row in laa.getCollaterals(la.accountNum).Rows)
                dgvCollateral.Rows.Add(row["num"], Convert.ToInt32(row["collateralNum"]), row["appraiseValue"]);
            dgvRequirement.Rows.Clear();
            foreach (DataRow row in laa.getAccountRequirements(la.accountNum).Rows)
                dgvRequirement.Rows.Add(row["rNum"], row["requirementNum"], row["requirementDesc"], Convert.ToInt32(row["submitted"]) == 1);
            // Loan type and member ID stay locked while a stored account is shown, until clearForm
            // unlocks them.
            cmbLoanType.Enabled = false;
            txtMemberId.ReadOnly = true;
            cmdSave.Text = "Update";
        }
    }
}
