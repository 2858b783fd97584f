/*
 * Shows loan reports in a Crystal Reports viewer that fills the form. Each public method builds
 * its own ReportDocument from an .rpt file under the Reports folder beside the executable, passes
 * it to DatabaseConfiguration.setDbInfo, supplies parameter values, and then makes it the viewer's
 * ReportSource. Parameters reach the report in two ways: some methods hand the viewer a
 * ParameterFields collection, and others call SetParameterValue on the document itself. When the
 * file is missing, the method shows the full path in a message box and leaves the viewer as it
 * was. Dispose closes whichever ReportDocument the viewer holds at the end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using GARVEREL.Database;
using CrystalDecisions.Shared;
using GARVEREL.BELNEZO.Loans.Classes;

namespace GARVEREL.BELNEZO.Loans.Reports
{
    public class frmLoanReport : MetroForm
    {
        /// <summary>
        /// Container for designer components; it stays null unless the designer adds some, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent, so every report method depends on the constructor having
        /// run; each successful call replaces its ReportSource.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public frmLoanReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens StatementOfAccount.rpt for one account; the account number is bound to the report
        /// parameter named anum through the viewer's ParameterFieldInfo rather than on the
        /// document.
        /// </summary>
        public void callReport(int accountNum)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            // The folder is always the executable's directory followed by Reports\BELNEZO\Loans,
            // joined by string concatenation before Path.Combine receives it.
            string rptFileName = Path.Combine(directory + "\\Reports\\BELNEZO\\Loans\\StatementOfAccount.rpt");
            if (!File.Exists(rptFileName))
            {
                // The document never reaches the viewer on this path, so it is disposed here;
                // Dispose would not find it later.
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            // setDbInfo works on the loaded document, so this call must stay after Load; the same
            // order is repeated in every method below.
            DatabaseConfiguration.setDbInfo(cryrpt);

            ParameterFields  paramFields = new ParameterFields();
            ParameterField paramField = new ParameterField();
            ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();

            paramField.ParameterFieldName = "anum";
            paramDiscreteValue.Value = accountNum;
            paramField.CurrentValues.Add(paramDiscreteValue);
            paramFields.Add(paramField);
            crystalReportViewer1.ParameterFieldInfo = paramFields;
            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// Opens SOA.rpt for one member, with paidBy going to the idUser parameter; both values are
        /// set on the document, unlike the anum overload.
        /// </summary>
        public void callReport(int memberId, string paidBy, bool option)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + "\\Reports\\BELNEZO\\Loans\\SOA.rpt");
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);
            
            cryrpt.SetParameterValue("memberId", memberId);
            cryrpt.SetParameterValue("idUser", paidBy);
            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// Opens OfficialReceipt.rpt for one transaction, binding transNum through the viewer's
        /// ParameterFieldInfo in the same way as the account overload.
        /// </summary>
        public void callReport(int transNum, string report)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + "\\Reports\\BELNEZO\\Loans\\OfficialReceipt.rpt");
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);

            ParameterFields paramFields = new ParameterFields();
            ParameterField paramField = new ParameterField();
            ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();

            paramField.ParameterFieldName = "transNum";
            paramDiscreteValue.Value = transNum;
            paramField.CurrentValues.Add(paramDiscreteValue);
            paramFields.Add(paramField);
            crystalReportViewer1.ParameterFieldInfo = paramFields;
            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// Opens any report in the Loans folder by file name and sets no parameters; reportFilename
        /// must include the extension, e.g. "X.rpt" resolves to the executable directory plus
        /// Reports\BELNEZO\Loans\X.rpt.
        /// </summary>
        public void callReportAll(string reportFilename)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + @"\Reports\BELNEZO\Loans\" + reportFilename);
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);

            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// Opens LoanAccount.rpt; both dates are passed as the strings given, so their text must be
        /// in a form the report's dtfrom and dtto parameters accept, while type goes in as an int.
        /// </summary>
        public void callLoanAccountReport(int type, string dtfrom, string dtto)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + "\\Reports\\BELNEZO\\Loans\\LoanAccount.rpt");
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);
            cryrpt.SetParameterValue("dtfrom", dtfrom);
            cryrpt.SetParameterValue("dtto", dtto);
            cryrpt.SetParameterValue("type", type);
            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// Opens the same SOA.rpt as the three-argument overload but sets only idUser, leaving
        /// memberId unset on the document.
        /// </summary>
        public void callSOA(string paidBy)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + "\\Reports\\BELNEZO\\Loans\\SOA.rpt");
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);

            cryrpt.SetParameterValue("idUser", paidBy);
            crystalReportViewer1.ReportSource = cryrpt;
        }

        /// <summary>
        /// rptName is appended straight to the executable directory, so it must begin with a
        /// separator and carry the subfolders, e.g. "\Reports\X.rpt" under a directory C:\App gives
        /// C:\App\Reports\X.rpt.
        /// </summary>
        internal void callReportWithParams(string rptName, List<ReportParameter> rpList)
        {
            ReportDocument cryrpt = new ReportDocument();
            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            string rptFileName = Path.Combine(directory + rptName);
            if (!File.Exists(rptFileName))
            {
                cryrpt.Dispose();
                MessageBox.Show(rptFileName);
                return;
            }

            cryrpt.Load(rptFileName);

            DatabaseConfiguration.setDbInfo(cryrpt);
            // An empty list sets no parameters; an entry whose fieldValue is null is treated as
            // multi-valued and sends fieldValueList as an array, otherwise its single fieldValue
            // is sent.
            if (rpList.Count > 0)
            {
                foreach (ReportParameter param in rpList)
                {
                    if (param.fieldValue == null)
                    {
                        cryrpt.SetParameterValue(param.fieldName, param.fieldValueList.ToArray());
                    }
                    else
                    { 
                        cryrpt.SetParameterValue(param.fieldName, param.fieldValue);
                    }
                }
            }
            

            crystalReportViewer1.ReportSource = cryrpt;
        }


        /// <summary>
        /// The report shown last is closed and disposed before base.Dispose, which disposes the
        /// viewer along with the form's other controls, so ReportSource is read while the viewer
        /// still exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && crystalReportViewer1 != null)
            {
                ReportDocument shownReport = crystalReportViewer1.ReportSource as ReportDocument;
                if (shownReport != null)
                {
                    shownReport.Close();
                    shownReport.Dispose();
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(20, 60);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(618, 417);
            this.crystalReportViewer1.TabIndex = 2;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmLoanReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 497);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmLoanReport";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
