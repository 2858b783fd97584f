/*
 * Maintains the report catalogue through ReportMaintenanceController, exposing the form's inputs
 * as properties that the controller reads and fills. Browse picks a .rpt file, and setReportFile
 * derives the file name, the target folder and the destination path from it. Save hands off to the
 * controller; when it succeeds, the list is reloaded and the form is reset. Double-clicking a grid
 * row loads that report and sets mode to "Update", while New sets it back to "Save". The
 * controller sees that mode through Mode.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.Controller;
using GARVEREL.Systems.Administation.Interface;
using GARVEREL.Systems.Administation.Model;
using MetroFramework;

namespace GARVEREL.Systems.Administation.View
{
    /// <summary>
    /// The report catalogue (ssrm0): a report file chosen here is copied into the program's
    /// Reports folder of its module and registered under a name; a listed report can be edited.
    /// </summary>
    public partial class frmReportMaintenance : MetroFramework.Forms.MetroForm, IReportMaintenanceView
    {
        /// <summary>
        /// Set only through SetController; Load and every button handler use it, so it must be
        /// assigned before the form loads.
        /// </summary>
        ReportMaintenanceController controller;
        /// <summary>
        /// Either "Save" (the form holds a new entry) or "Update" (set by openReport); newReport
        /// resets it.
        /// </summary>
        string mode = "Save";

        public frmReportMaintenance()
        {
            InitializeComponent();
            new ReportMaintenanceController(this);
        }

        public Modules Module
        {
            get { return new Modules { ID = cmbModule.SelectedValue == null ? 0 : Convert.ToInt32(cmbModule.SelectedValue) }; }
            // A null module, or an ID of 0 or below, leaves the current combo selection unchanged
            // instead of clearing it.
            set { if (value != null && value.ID > 0) cmbModule.SelectedValue = value.ID; }
        }
        /// <summary>
        /// ID, FileName, ReportPath, TargetPath and DestinationPath have no control behind them.
        /// Only setReportFile, newReport or the controller set them.
        /// </summary>
        public int ID { get; set; }
        public string ReportName { get { return txtReportName.Text; } set { txtReportName.Text = value; } }
        public string FileName { get; set; }
        public bool Active { get { return chkActive.Checked; } set { chkActive.Checked = value; } }
        public string Description { get { return txtDescription.Text; } set { txtDescription.Text = value; } }
        public string ReportPath { get; set; }
        public string SourcePath { get { return txtSourcePath.Text; } set { txtSourcePath.Text = value; } }
        public string TargetPath { get; set; }
        public string DestinationPath { get; set; }
        public string Mode { get { return mode; } }
        public DateTime TransDate { get; set; }

        public void SetController(ReportMaintenanceController controller)
        {
            this.controller = controller;
        }

        public void GetModules(DataTable modules)
        {
            cmbModule.DataSource = modules;
            cmbModule.DisplayMember = "module";
            cmbModule.ValueMember = "moduleNum";
        }

        public void GetReports(DataTable reports)
        {
            dgvReports.DataSource = reports;
        }

        private void frmReportMaintenance_Load(object sender, EventArgs e)
        {
            controller.GetModules();
            controller.GetReports();
        }

        /// <summary>Takes the report file; it goes to Reports\module\ under the program's folder.</summary>
        internal void setReportFile(string sourcePath)
        {
            SourcePath = sourcePath;
            FileName = Path.GetFileName(sourcePath);
            // cmbModule.Text is the displayed module name, not moduleNum. With file C:\src\pay.rpt
            // and module "Loans", TargetPath is StartupPath\Reports\Loans and DestinationPath is
            // StartupPath\Reports\Loans\pay.rpt.
            TargetPath = Path.Combine(Application.StartupPath, "Reports", cmbModule.Text);
            DestinationPath = Path.Combine(TargetPath, FileName);
            // ReportPath always equals DestinationPath after a file is chosen.
            ReportPath = DestinationPath;
        }

        /// <summary>Saves through the controller; returns its message (null when saved).</summary>
        internal string save()
        {
            // A null message means the save succeeded; any other string is shown to the user as
            // the error.
            string message = controller.Save();
            if (message == null)
            {
                // The list is reloaded before the fields are cleared.
                controller.GetReports();
                newReport();
            }
            return message;
        }

        internal void newReport()
        {
            controller.ClearFields();
            mode = "Save";
            // The five path and file properties are cleared here because ClearFields is called on
            // the controller, not on these properties; the chained assignment sets all of them to
            // null.
            SourcePath = TargetPath = DestinationPath = ReportPath = FileName = null;
            Active = true;
        }

        /// <summary>Shows the listed report for editing.</summary>
        internal void openReport(int id)
        {
            // The current module is saved before GetReportInfo and restored after it, so the combo
            // ends on the module that was selected before the report was opened.
            int module = Module.ID;
            controller.GetReportInfo(id);
            Module = new Modules { ID = module };
            mode = "Update";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The filter shows only .rpt files; cancelling the dialog leaves every field as it
            // was.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Crystal Reports (*.rpt)|*.rpt" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    setReportFile(dialog.FileName);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            newReport();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string message = save();
            // A null result shows "Saved." with the information icon; otherwise the controller's
            // message is shown with the error icon.
            MetroMessageBox.Show(this, message ?? "Saved.", Application.ProductName, MessageBoxButtons.OK, message == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
        }

        private void cmbModule_SelectionChangeCommitted(object sender, EventArgs e)
        {
            controller.GetReports();
        }

        private void dgvReports_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored. The bound table must contain an
            // rmNum column for this lookup to work.
            if (e.RowIndex >= 0)
                openReport(Convert.ToInt32(dgvReports.Rows[e.RowIndex].Cells["rmNum"].Value));
        }
    }
}
