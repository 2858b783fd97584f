/*
 * Lists a module's reports in a read-only grid, working through ReportMaintenanceController. On
 * Load it asks the controller for the modules and then for the reports for the user. The tables it
 * receives are bound by GetModules and GetReports. Choosing another module in the combo runs the
 * report query again. Module reads the combo's selected moduleNum, so the report list follows
 * whatever the combo holds at that moment.
 */
using System;
using System.Data;
using GARVEREL.Systems.Administation.Controller;
using GARVEREL.Systems.Administation.Interface;
using GARVEREL.Systems.Administation.Model;

namespace GARVEREL.Systems.Administation.View
{
    /// <summary>The reports of a module, with whether the logged-in user may view each.</summary>
    public partial class frmReportBrowser : MetroFramework.Forms.MetroForm, IReportView
    {
        /// <summary>
        /// Assigned only in SetController, and both event handlers dereference it, so SetController
        /// must have run before the form loads.
        /// </summary>
        ReportMaintenanceController controller;

        public frmReportBrowser()
        {
            InitializeComponent();
            new ReportMaintenanceController(this);
        }

        public Modules Module
        {
            // With no selection, ID 0 is returned instead of converting a null value.
            get { return new Modules { ID = cmbModule.SelectedValue == null ? 0 : Convert.ToInt32(cmbModule.SelectedValue) }; }
            set { cmbModule.SelectedValue = value.ID; }
        }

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

        private void frmReportBrowser_Load(object sender, EventArgs e)
        {
            controller.GetModules();
            controller.GetReportsForUser();
        }

        private void cmbModule_SelectionChangeCommitted(object sender, EventArgs e)
        {
            controller.GetReportsForUser();
        }
    }
}
