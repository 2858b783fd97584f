/*
 * Prints ticked passbook lines of one mobilization page for an account and marks them printed.
 * Leaving the account box looks the depositor up, empties the line list and asks the controller
 * for the page numbers. Choosing a page makes the controller reload that page's lines. The
 * controller reads and fills the view through the properties below. Every controller action
 * returns a message string: blank means success, and any text is shown as an error. Printing runs
 * Save, then the Crystal report, then UpdatePrinted, and stops after the first failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Prints the unprinted lines of one mobilization page: the ticked lines are queued, printed on
    /// the passbook printer and then marked printed.
    /// </summary>
    public partial class frmMobilizationPrinting : MetroForm, IMobilizationPrintView
    {
        private MobilizationPrintController _controller;
        /// <summary>
        /// Reading Account copies the typed account number into this object, so the text box wins
        /// over the last looked-up value.
        /// </summary>
        private Depositor _account = new Depositor();
        /// <summary>
        /// Holds the shown lines in grid order: row i displays _passbook[i], which the Passbook
        /// getter and Reference rely on.
        /// </summary>
        private List<Passbook> _passbook = new List<Passbook>();
        /// <summary>
        /// Last controller message; blank means the step succeeded.
        /// </summary>
        private string notification;

        public frmMobilizationPrinting()
        {
            InitializeComponent();
            _controller = new MobilizationPrintController(this);
        }

        public void SetController(MobilizationPrintController controller)
        {
            _controller = controller;
        }

        public Depositor Account
        {
            get
            {
                _account.AccountID = txtdepositorId.Text;
                return _account;
            }
            set
            {
                _account = value;
                txtdepositorId.Text = value.AccountID;
                // Only the first name is shown as the holder's name.
                lblHolderName.Text = value.FirstName;
            }
        }

        /// <summary>
        /// Reading gives the ticked lines only; setting shows every line ticked.
        /// </summary>
        public List<Passbook> Passbook
        {
            get
            {
                List<Passbook> ls = new List<Passbook>();
                foreach (DataGridViewRow row in dgvLines.Rows)
                {
                    // Convert.ToBoolean turns a null cell into false. With rows 0 and 2 ticked out
                    // of three, the result is _passbook[0] and _passbook[2].
                    if (Convert.ToBoolean(row.Cells["print"].Value)) ls.Add(_passbook[row.Index]);
                }
                return ls;
            }
            set
            {
                _passbook = value;
                // Clearing first keeps lines of an earlier page from staying in the grid. Every
                // new row starts ticked, and the balance column gets NetDeposit.
                dgvLines.Rows.Clear();
                foreach (Passbook l in value)
                {
                    dgvLines.Rows.Add(true, l.LineNumber, l.TransDate.ToShortDateString(), l.Reference, l.Deposit, l.Withdraw, l.Interest, l.NetDeposit);
                }
            }
        }

        public int Pagenumber
        {
            // Gives 0 while nothing is selected. The unboxing cast works because ArrayPagenumber
            // adds only ints.
            get { return cmbPage.SelectedItem == null ? 0 : (int)cmbPage.SelectedItem; }
            set { cmbPage.SelectedItem = value; }
        }

        public int[] ArrayPagenumber
        {
            get
            {
                int[] pages = new int[cmbPage.Items.Count];
                for (int i = 0; i < pages.Length; i++) pages[i] = (int)cmbPage.Items[i];
                return pages;
            }
            set
            {
                cmbPage.Items.Clear();
                foreach (int p in value) cmbPage.Items.Add(p);
                // After the clear, choosing index 0 is a change, so SelectedIndexChanged loads the
                // first page's lines. An empty list loads nothing.
                if (cmbPage.Items.Count > 0) cmbPage.SelectedIndex = 0;
            }
        }

        public string Reference
        {
            get { return dgvLines.CurrentRow == null ? "" : _passbook[dgvLines.CurrentRow.Index].Reference; }
            set { }
        }

        /// <summary>
        /// numLine keeps its default 0–100 range, so setting 101 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int LineNumber { get { return (int)numLine.Value; } set { numLine.Value = value; } }

        private void txtdepositorId_Leave(object sender, EventArgs e)
        {
            // Runs on every leave, even if the text is unchanged. Emptying Passbook stops lines of
            // the previous account from being printed against the new one.
            Account = new ADepositor().getAccountNameForLedger(txtdepositorId.Text);
            Passbook = new List<Passbook>();
            _controller.GetPageNumber();
        }

        private void cmbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            _controller.GetTransaction();
        }

        private void btnUpdateLine_Click(object sender, EventArgs e)
        {
            // The grid reloads whatever the result, so it shows the line numbers as now stored.
            displayNotification(_controller.UpdateLineNumber(), "Line number updated.");
            _controller.GetTransaction();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Save runs before anything prints. A message here skips both the print and
            // UpdatePrinted.
            notification = _controller.Save();
            if (string.IsNullOrWhiteSpace(notification))
            {
                ReportDocument cr = new ReportDocument();
                // Resolves to <exe folder>\reports\BELNEZO\Savings\Mobilization.rpt.
                cr.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", "BELNEZO\\Savings\\Mobilization.rpt"));
                DatabaseConfiguration.setDbInfo(cr);
                cr.SetParameterValue("depositorID", Account.AccountID);
                cr.SetParameterValue("pagenumber", Pagenumber);
                cr.PrintOptions.PrinterName = ConfigurationManager.AppSettings["PassBookPrinter"];
                // One copy, uncollated, with start and end page 0 meaning all pages, sent to the
                // printer named by the PassBookPrinter app setting.
                cr.PrintToPrinter(1, false, 0, 0);
                // Runs only after PrintToPrinter returns without throwing. Its message replaces
                // Save's blank one.
                notification = _controller.UpdatePrinted();
            }
            displayNotification(notification, "Mobilization printed.");
            // Page numbers reload after both success and failure.
            _controller.GetPageNumber();
        }

        private void displayNotification(string notification, string success)
        {
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(this, success, "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MetroMessageBox.Show(this, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
