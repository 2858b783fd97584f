/*
 * Shows investment documents in a Crystal Reports viewer hosted on a Metro-styled form. Each
 * callReport overload builds the path of an .rpt file under Reports\Investment next to the
 * executable. If the file is absent it shows that path in a message box and stops; otherwise it
 * loads the file, passes it to DatabaseConfiguration.setDbInfo and binds named parameter values
 * before handing the report to the viewer. The overloads differ only in which file they load and
 * which parameters they bind. A caller creates the form, calls one overload and shows the form,
 * and the viewer renders whatever report was last assigned.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARVEREL.Database;


namespace GARVEREL.Investment.Reports
{
    /// <summary>
    /// Form whose only control is a viewer filling the client area; its content comes only from the
    /// callReport overloads.
    /// </summary>
    public class frmReportInvestment : MetroForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent; every callReport overload writes its ReportSource, and
        /// all but the parameterless one also set ParameterFieldInfo.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        
        /// <summary>
        /// Builds the viewer and layout, so callReport can only be used after construction because
        /// it relies on crystalReportViewer1.
        /// </summary>
        public frmReportInvestment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent but does nothing, so nothing appears until a
        /// callReport overload assigns a report.
        /// </summary>
        private void frmReportInvestment_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the acknowledgement receipt for one transaction, binding transNum plus a second
        /// parameter named path.
        /// </summary>
        public void callReport(string transNum)
        {
            ReportDocument cryRpt = new ReportDocument();
            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            // Path.Combine receives one already-joined string here, so the result is the
            // executable folder followed by the relative report path.
            string reportPath = Path.Combine(exePath + "\\Reports\\Investment\\AcknowledgementReceipt.rpt");

            // On a missing file the full path is shown so the user sees where the report was
            // expected; the viewer keeps whatever report it already had.
            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            cryRpt.Load(reportPath);

            DatabaseConfiguration.setDbInfo(cryRpt);
             
            ParameterFields crParameterFieldDefinitions = new ParameterFields();
            ParameterField crParameterField = new ParameterField();
            ParameterDiscreteValue crParameterDiscreteValue = new ParameterDiscreteValue();
            
            // Parameter names must match the parameters defined inside the .rpt file, because
            // values are matched to them by name.
            crParameterField.ParameterFieldName = "transNum";
            crParameterDiscreteValue.Value = transNum;
            crParameterField.CurrentValues.Add(crParameterDiscreteValue);
            crParameterFieldDefinitions.Add(crParameterField);

            crParameterField = new ParameterField();
            crParameterDiscreteValue = new ParameterDiscreteValue();
            crParameterField.ParameterFieldName = "path";
            crParameterDiscreteValue.Value = "";
            crParameterField.CurrentValues.Add(crParameterDiscreteValue);
            crParameterFieldDefinitions.Add(crParameterField);
            
            
            // Parameters are attached before ReportSource so they are already in place when the
            // viewer receives the report.
            crystalReportViewer1.ParameterFieldInfo = crParameterFieldDefinitions;
            crystalReportViewer1.ReportSource = cryRpt;


        }

        /// <summary>
        /// Shows the investment certificate, binding only the controlNumber parameter.
        /// </summary>
        public void callReport(string controlNumber, string portfolioNumber)
        {
            ReportDocument cryRpt = new ReportDocument();
            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            string reportPath = Path.Combine(exePath + "\\Reports\\Investment\\InvestmentCertificate.rpt");

            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            cryRpt.Load(reportPath);

            DatabaseConfiguration.setDbInfo(cryRpt);

            ParameterFields crParameterFieldDefinitions = new ParameterFields();
            ParameterField crParameterField = new ParameterField();
            ParameterDiscreteValue crParameterDiscreteValue = new ParameterDiscreteValue();

            crParameterField.ParameterFieldName = "controlNumber";
            crParameterDiscreteValue.Value = controlNumber;
            crParameterField.CurrentValues.Add(crParameterDiscreteValue);
            crParameterFieldDefinitions.Add(crParameterField);

            crystalReportViewer1.ParameterFieldInfo = crParameterFieldDefinitions;
            crystalReportViewer1.ReportSource = cryRpt;


        }

        /// <summary>
        /// Shows the notification report without supplying any parameter values to the viewer.
        /// </summary>
        public void callReport()
        {
            ReportDocument cryRpt = new ReportDocument();
            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            string reportPath = Path.Combine(exePath + "\\Reports\\Investment\\Notification.rpt");

            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            cryRpt.Load(reportPath);

            DatabaseConfiguration.setDbInfo(cryRpt);

            ParameterFields crParameterFieldDefinitions = new ParameterFields();
            ParameterField crParameterField = new ParameterField();
            ParameterDiscreteValue crParameterDiscreteValue = new ParameterDiscreteValue();

            crystalReportViewer1.ReportSource = cryRpt;
            
        }

        /// <summary>
        /// Loads any report file named by reportName from the Investment folder and binds
        /// investmentNumber. Nothing is appended to the name, so it must include the extension:
        /// "Summary.rpt" resolves to &lt;exe folder&gt;\Reports\Investment\Summary.rpt.
        /// </summary>
        public void callReport(string investmentNumber, string reportName, string accountType)
        {
            ReportDocument cryRpt = new ReportDocument();
            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            string reportPath = Path.Combine(exePath + "\\Reports\\Investment\\" + reportName);

            if (!File.Exists(reportPath))
            {
                MessageBox.Show(reportPath);
                return;
            }

            cryRpt.Load(reportPath);

            DatabaseConfiguration.setDbInfo(cryRpt);

            ParameterFields crParameterFieldDefinitions = new ParameterFields();
            ParameterField crParameterField = new ParameterField();
            ParameterDiscreteValue crParameterDiscreteValue = new ParameterDiscreteValue();
            
            crParameterField.ParameterFieldName = "investmentNumber";
            crParameterDiscreteValue.Value = investmentNumber;
            crParameterField.CurrentValues.Add(crParameterDiscreteValue);
            crParameterFieldDefinitions.Add(crParameterField);

            crystalReportViewer1.ParameterFieldInfo = crParameterFieldDefinitions;
            crystalReportViewer1.ReportSource = cryRpt;


        }

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the viewer to fill the form, hides its tool panel, and sets right-to-left layout
        /// and the green Metro style.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(20, 60);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(811, 402);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(851, 482);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReportInvestment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "frmReportInvestment";
            this.Load += new System.EventHandler(this.frmReportInvestment_Load);
            this.ResumeLayout(false);

        }
    }
}
