/*
 * Stores which account receives loan penalties. The combo lists the accounts from
 * LoanTypeAdapter.getLoanPenaltyAccount, showing accountName and keeping accountCode as the value.
 * The current choice is preselected from the general configuration setting. Saving writes the
 * chosen code back under the same setting name in one transaction.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.Database;
using GARVEREL.GeneralConfiguration.Adapter;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Loan penalty code setup: picks the penalties account that loan types read from the
    /// LOAN_PENALTY_ACCOUNT_CODE setting.
    /// </summary>
    public partial class frmLoanAccountConfig : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The same key is read in the constructor and written in savePenaltyAccount, so a change
        /// here affects both.
        /// </summary>
        const string configName = "LOAN_PENALTY_ACCOUNT_CODE";

        public frmLoanAccountConfig()
        {
            InitializeComponent();
            cmbPenaltyAccount.DataSource = new LoanTypeAdapter().getLoanPenaltyAccount();
            cmbPenaltyAccount.DisplayMember = "accountName";
            cmbPenaltyAccount.ValueMember = "accountCode";
            var config = new GenConfigurationAdapter().getConfiguration(configName);
            // Preselection happens only when a setting exists and is non-empty. Otherwise the
            // combo keeps its default selection.
            if (config != null && !string.IsNullOrEmpty(config.configValue)) cmbPenaltyAccount.SelectedValue = config.configValue;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the account list is empty or nothing is chosen.
            if (cmbPenaltyAccount.SelectedValue == null)
            {
                MetroMessageBox.Show(this, "Please choose the penalty account.", "Loan Penalty Code Setup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            savePenaltyAccount(cmbPenaltyAccount.SelectedValue.ToString());
            MetroMessageBox.Show(this, "Penalty account saved.", "Loan Penalty Code Setup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Static, so the setting can be written without opening this form.
        /// </summary>
        internal static void savePenaltyAccount(string accountCode)
        {
            DatabaseConfiguration dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            dbConfig.Begin_transaction(dbConfig.conn);
            // MySQL's ON DUPLICATE KEY UPDATE inserts the row the first time and overwrites
            // configValue afterwards. It updates instead of duplicating only when configName is a
            // unique or primary key.
            dbConfig.Execute_Tsql("INSERT INTO ssgs0 (configName, configValue) VALUES (@configName, @configValue) ON DUPLICATE KEY UPDATE configValue = @configValue", dbConfig.conn);
            dbConfig.cmd.Parameters.AddWithValue("@configName", configName);
            // One named parameter serves both places @configValue appears in the statement.
            dbConfig.cmd.Parameters.AddWithValue("@configValue", accountCode);
            dbConfig.cmd.ExecuteNonQuery();
            // Commit comes before closing so the write persists.
            dbConfig.trans.Commit();
            dbConfig.Close_Connection(dbConfig.conn);
        }
    }
}
