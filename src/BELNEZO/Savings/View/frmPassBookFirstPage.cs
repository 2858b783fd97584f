/*
 * Prints an account's details on the first page of its passbook. Leaving the account box looks the
 * account up and shows the holder's name and depositor type. Print refuses a blank account number.
 * Otherwise it sends PassbookFirstPage.rpt, with depositorID set, to the PassBookPrinter printer
 * and closes the form.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Database;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.View
{
    /// <summary>
    /// Prints the account details on the first page of a passbook.
    /// </summary>
    public partial class frmPassBookFirstPage : MetroForm
    {
        private Form2 _main;
        /// <summary>
        /// Starts as a new Depositor so btnPrint_Click can read AccountID before any lookup.
        /// </summary>
        private Depositor _account = new Depositor();

        public frmPassBookFirstPage(Form2 main)
        {
            InitializeComponent();
            _main = main;
        }

        private void txtdepositorId_Leave(object sender, EventArgs e)
        {
            // Replaces the stored account on every leave, so Print uses the most recent lookup.
            _account = new ADepositor().getAccountName(txtdepositorId.Text);
            lblHolderName.Text = _account.HoldersName;
            lbldepositorType.Text = _account.DepositorType.Type;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Error boxes are owned by the main form passed to the constructor.
            if (string.IsNullOrWhiteSpace(_account.AccountID))
            {
                MetroMessageBox.Show(_main, "Account information is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ReportDocument cr = new ReportDocument();
            cr.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) + "\\reports\\", "BELNEZO\\Savings\\PassbookFirstPage.rpt"));
            DatabaseConfiguration.setDbInfo(cr);
            cr.SetParameterValue("depositorID", _account.AccountID);
            cr.PrintOptions.PrinterName = ConfigurationManager.AppSettings["PassBookPrinter"];
            cr.PrintToPrinter(1, false, 0, 0);
            // The form closes after a single print, so each first page needs a new form.
            this.Close();
        }
    }
}
