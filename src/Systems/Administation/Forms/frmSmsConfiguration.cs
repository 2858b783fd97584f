/*
 * Loads the SMS settings into the form and writes them back in a single call. On load, SmsAdapter
 * and NotificationAdapter fill the check box, the two message templates and an editable one-column
 * grid of code numbers. save reads the same controls back and passes them to
 * SmsAdapter.saveConfiguration. The Save button shows either a confirmation or the exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Systems.Setup.Adapter;
using MetroFramework;

namespace GARVEREL.Systems.Administation.Forms
{
    /// <summary>
    /// SMS settings: whether SMS are sent at all, the past-due and payment message templates, and
    /// the code numbers of members who get none.
    /// </summary>
    public partial class frmSmsConfiguration : MetroFramework.Forms.MetroForm
    {
        public frmSmsConfiguration()
        {
            InitializeComponent();
        }

        private void frmSmsConfiguration_Load(object sender, EventArgs e)
        {
            SmsAdapter adapter = new SmsAdapter();
            NotificationAdapter notification = new NotificationAdapter();
            // The box is ticked if any returned record is active; an empty result leaves it
            // unticked.
            chkActive.Checked = adapter.search("ssms0", "s0").Any(s => s.active);
            txtPastDue.Text = notification.getMessage("PastDue");
            txtPayment.Text = notification.getMessage("Payment");
            DataTable codes = new DataTable();
            // save reads this same "codeNum" column back. Rows the user adds in the grid become
            // new rows of this table.
            codes.Columns.Add("codeNum");
            foreach (string code in adapter.getCodeNums())
                codes.Rows.Add(code);
            dgvCodeNums.DataSource = codes;
        }

        internal void save()
        {
            // Commits a cell that is still being edited, so the code typed last is included in the
            // list.
            dgvCodeNums.EndEdit();
            // Reading a deleted row would throw, so deleted rows are skipped. Blank entries are
            // dropped and the rest trimmed, so " 123 " is saved as "123". Duplicates stay as
            // entered.
            List<string> codes = ((DataTable)dgvCodeNums.DataSource).AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && r["codeNum"].ToString().Trim() != string.Empty)
                .Select(r => r["codeNum"].ToString().Trim()).ToList();
            new SmsAdapter().saveConfiguration(chkActive.Checked, codes,
                new Dictionary<string, string> { { "PastDue", txtPastDue.Text }, { "Payment", txtPayment.Text } });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                save();
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
