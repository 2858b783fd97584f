/*
 * Edits one transaction type record through TransactionTypeAdapter, creating a new adapter for
 * each call. show copies a record into the controls and sets currentId, the shared state that
 * decides whether save updates or adds and where NavigateRecords steps from. save checks the
 * required fields, builds a TransactionType from the controls, writes it, then looks the code up
 * again so a newly added type is loaded with its id. btnSave_Click asks for confirmation, calls
 * save and reports its result or any exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garverel.Systems.Setup.Adapter;
using Garverel.Systems.Setup.Class;
using MetroFramework;

namespace GARVEREL.Systems.Setup.Forms
{
    /// <summary>
    /// Transaction types (sst00). The main window's Back/Next step through the saved types and
    /// Find looks up the code typed in the transaction type box. A new type starts its series at 0.
    /// </summary>
    public partial class frmTransactionTypes : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Null until show loads a record; once set, save updates instead of adding.
        /// </summary>
        string currentId;

        public frmTransactionTypes()
        {
            InitializeComponent();
        }

        private void frmTransactionTypes_Load(object sender, EventArgs e)
        {
            // DisplayMember is set after DataSource, so the items must expose a "module" member
            // for their text to show.
            cmbModule.DataSource = new TransactionTypeAdapter().GetModules();
            cmbModule.DisplayMember = "module";
            // A blank form starts with the type marked active.
            chkActive.Checked = true;
        }

        void show(TransactionType t)
        {
            currentId = t.Id;
            cmbModule.Text = t.Modules;
            txtTransType.Text = t.transtype;
            // Locking code and module after a load keeps an update from changing them.
            txtTransType.Enabled = false;
            cmbModule.Enabled = false;
            txtDescription.Text = t.description;
            txtOperand.Text = t.operand;
            txtAccountCode.Text = t.AccountCode;
            txtPosType.Text = t.PosType;
            txtItemFilter.Text = t.ItemToFilter;
            txtUomFilter.Text = t.UomFilter;
            // NumericUpDown.Value throws if the stored number is outside 0 to 999999999, so an
            // out-of-range record stops the load partway.
            numInterestRate.Value = t.InterestRate;
            numInterestAfter.Value = t.InterestAfter;
            numPenaltyRate.Value = t.PenaltyRate;
            numPenaltyAfter.Value = t.PenaltyAfter;
            txtIntAccount.Text = t.IntAccount;
            txtPenAccount.Text = t.PenAccount;
            chkWithCreditLimit.Checked = t.WithCreditLimit;
            chkWithOrderSlip.Checked = t.WithOrderSlip;
            chkEmployeeOnly.Checked = t.EmployeeOnly;
            chkKanego.Checked = t.IsKanego;
            chkWithOverride.Checked = t.WithOverride;
            chkWithOR.Checked = t.WithOR;
            chkWithSignatory.Checked = t.WithSignatory;
            chkActive.Checked = t.isActive;
        }

        /// <summary>Shows the next (or previous) saved type; on the first visit the last one added.</summary>
        public void NavigateRecords(bool next)
        {
            // With currentId "7", Next asks for "8" and Back for "6"; with no record shown, null
            // is passed. If no record has that id, the current one stays on screen.
            string id = string.IsNullOrEmpty(currentId) ? null : (int.Parse(currentId) + (next ? 1 : -1)).ToString();
            List<TransactionType> found = new TransactionTypeAdapter().GetTransactionTypes(id);
            if (found.Count > 0)
                show(found[0]);
        }

        /// <summary>Looks up the code in the transaction type box; returns the message or "".</summary>
        public string FindTransationType()
        {
            string message;
            // An empty message means the code was found; any other message is returned to the
            // caller unchanged.
            TransactionType t = new TransactionTypeAdapter().FindTransationType(txtTransType.Text, out message);
            if (message == "")
                show(t);
            return message;
        }

        /// <summary>Adds the type, or updates the one shown; returns the error or null.</summary>
        internal string save()
        {
            // Whitespace-only input counts as empty here.
            if (txtTransType.Text.Trim() == string.Empty || txtDescription.Text.Trim() == string.Empty)
                return "Transaction type and description are required.";
            TransactionType t = new TransactionType
            {
                Id = currentId, Modules = cmbModule.Text, transtype = txtTransType.Text.Trim(), description = txtDescription.Text,
                operand = txtOperand.Text == string.Empty ? "0" : txtOperand.Text, AccountCode = txtAccountCode.Text, PosType = txtPosType.Text,
                ItemToFilter = txtItemFilter.Text, UomFilter = txtUomFilter.Text,
                InterestRate = numInterestRate.Value, InterestAfter = numInterestAfter.Value, PenaltyRate = numPenaltyRate.Value, PenaltyAfter = numPenaltyAfter.Value,
                IntAccount = txtIntAccount.Text, PenAccount = txtPenAccount.Text,
                WithCreditLimit = chkWithCreditLimit.Checked, WithOrderSlip = chkWithOrderSlip.Checked, EmployeeOnly = chkEmployeeOnly.Checked,
                IsKanego = chkKanego.Checked, WithOverride = chkWithOverride.Checked, WithOR = chkWithOR.Checked,
                WithSignatory = chkWithSignatory.Checked, isActive = chkActive.Checked
            };
            TransactionTypeAdapter adapter = new TransactionTypeAdapter();
            // An update runs whenever a record was loaded, even if the code box was edited before
            // loading; only an add can fail on a duplicate.
            if (currentId != null)
                adapter.UpdateTransType(t);
            else if (!adapter.registerNewTransType(t))
                return "Failed to Save. Transaction type already exist.";
            // Reloading by the typed code sets currentId for a new record, so the next save
            // updates it.
            FindTransationType();
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Are you sure you want to save this detail?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string error = save();
                // A null result means success and shows "Saved." with an information icon.
                MetroMessageBox.Show(this, error ?? "Saved.", Application.ProductName, MessageBoxButtons.OK, error == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
