/*
 * Shows one transaction's Crystal report in a viewer and prints it on the printer named by the
 * PassBookPrinter app setting. On form load, loadReport finds the report file under the
 * executable's reports folder and loads it. It then applies the database info, the transnum
 * parameter, the paper settings and zero margins, and binds the report to the viewer. The print
 * link reuses that same ReportDocument but switches to the "ValidationCode" paper size before
 * printing. The document is released when the form closes.
 */
using System;
using System.Configuration;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MetroFramework.Forms;
using GARVEREL.Database;
using GARVEREL.Global;
using PaperSize = CrystalDecisions.Shared.PaperSize;
using PaperSource = CrystalDecisions.Shared.PaperSource;

namespace GARVEREL.BELNEZO.Savings.Reports
{
    public partial class frmPrintValidation : Form
    {
        /// <summary>
        /// Created in loadReport, used by lnkPrint_Click and released in OnFormClosed.
        /// </summary>
        private ReportDocument cryRpt;
        private int _transId;
        private int _pagenumber;
        private string _reportName = "";
        private bool _printName;

        public frmPrintValidation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// reportname is a file name inside the reports folder; transId becomes the report's
        /// transnum parameter.
        /// </summary>
        public frmPrintValidation(string reportname, int transId)
        {
            InitializeComponent();
            _transId = transId;
            _reportName = reportname;
        }

        private void lnkPrint_Click(object sender, EventArgs e)
        {
            // The same setting picks the printer in loadReport, so the preview and the printout
            // target one device.
            string sDefPrinter = ConfigurationManager.AppSettings["PassBookPrinter"];
            MyPrinter.SetDefaultPrinter(sDefPrinter);
            cryRpt.PrintOptions.PrinterName = sDefPrinter;

            cryRpt.PrintOptions.PaperSize =
                (PaperSize) GetPaperSize(sDefPrinter, "ValidationCode");
            // Prints one uncollated copy; start and end page 0 print every page.
            cryRpt.PrintToPrinter(1, false, 0, 0);
        }

        /// <summary>
        /// Compares the driver's paper names exactly and returns the first match's RawKind, which
        /// callers cast to the Crystal PaperSize; a printer without the named form yields 0.
        /// </summary>
        public int GetPaperSize(string sPrinterName, string sPaperSizeName)
        {
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = sPrinterName;

            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                if (pd.PrinterSettings.PaperSizes[i].PaperName == sPaperSizeName)
                {
                    return pd.PrinterSettings.PaperSizes[i].RawKind;
                }
            }
            return 0;
        }

     
        private void loadReport()
        {
            cryRpt = new ReportDocument();
            try
            {
                // For example, a program folder of C:\App and report x.rpt give
                // C:\App\reports\x.rpt.
                String str = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath) +
                                          "\\reports\\", _reportName);
                if (!File.Exists(str))
                {
                    // Only the missing path is shown, and the viewer stays empty.
                    MessageBox.Show(str);
                    return;
                }

                cryRpt.Load(str);

                DatabaseConfiguration.setDbInfo(cryRpt);
                cryRpt.SetParameterValue("transnum", _transId);
                cryRpt.PrintOptions.PaperSource = PaperSource.Auto;
                cryRpt.PrintOptions.PrinterName =
                    ConfigurationManager.AppSettings["PassBookPrinter"];

                cryRpt.PrintOptions.PaperSize =
                    (PaperSize) GetPaperSize(
                        ConfigurationManager.AppSettings["PassBookPrinter"], "Passbook");

                PageMargins margins = new PageMargins(0, 0, 0, 0);
                cryRpt.PrintOptions.ApplyPageMargins(margins);

                crystalReportViewer1.ReportSource = cryRpt;
                crystalReportViewer1.Refresh();
            }
            catch (COMException e)
            {
                // A message with the first code shows a fixed text, one with the second code shows
                // nothing, and any other is shown as is.
                if (e.Message.Contains("0x800706BA"))
                {
                    MessageBox.Show("rollback status");
                    return;
                }
                else if (!e.Message.Contains("0x80010001"))
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        private void frmPrintValidation_Load(object sender, EventArgs e)
        {
            loadReport();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (cryRpt != null)
            {
                // Setting the field to null afterwards stops a second Close or Dispose on this
                // document.
                cryRpt.Close();
                cryRpt.Dispose();
                cryRpt = null;
            }
            base.OnFormClosed(e);
        }
    }
}
