/*
 * Lets the user preview and then store one day's ending balances. On load the date is set to the
 * one DCPRAdapter reports as next with transactions. Generate only shows GetData for the chosen
 * date. Save refuses a date already stored, then re-reads GetData, shows it and stores it. Each
 * action creates its own adapter, and any exception is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Finance.Class;

namespace GARVEREL.Finance.Forms
{
    /// <summary>
    /// Runs the daily cash position: the ending balance per payment code of one day, stored once
    /// per day. Once run for today, new sales and payments are refused.
    /// </summary>
    public partial class frmRunDCPR : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The field is replaced on every action, so no adapter state carries between clicks.
        /// </summary>
        DCPRAdapter da;

        public frmRunDCPR()
        {
            InitializeComponent();
        }

        private void frmRunDCPR_Load(object sender, EventArgs e)
        {
            try
            {
                da = new DCPRAdapter();
                dtpDate.Value = da.GetNextDateWithTransaction();
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        private void cmdGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                da = new DCPRAdapter();
                // Nothing is stored here, so Generate can be repeated for any date.
                dgvDCPR.DataSource = da.GetData(dtpDate.Value);
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                da = new DCPRAdapter();
                // A date already run is refused, keeping a single stored run per day.
                if (da.IfExistNow(dtpDate.Value))
                {
                    displayMessageBox("The ending balance of " + dtpDate.Value.ToString("yyyy-MM-dd") + " has already been run.", MessageBoxIcon.Error);
                    return;
                }
                // Data is re-read at save time, so what is saved and shown may differ from an
                // earlier Generate.
                List<Dcpr> details = da.GetData(dtpDate.Value);
                dgvDCPR.DataSource = details;
                da.SaveData(details);
                displayMessageBox("Ending balance saved.", MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "DCPR", MessageBoxButtons.OK, msgIcon);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form.
            this.Dispose();
        }
    }
}
