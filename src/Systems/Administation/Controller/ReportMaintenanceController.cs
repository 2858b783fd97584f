/*
 * Connects a report maintenance or report view to the report and module adapters: it checks the
 * view's fields, builds a Reports object from them and saves or updates it, and fills the view
 * with report details, module lists and report lists. The view is held as dynamic, so its members
 * are looked up only when each call runs. Each method reads the view's current values and writes
 * its results back to the view.
 */
using System;
using GARVEREL.Systems.Administation.Interface;
using GARVEREL.Systems.Administation.Model;
using GARVEREL.Systems.Administation.Adapter;

namespace GARVEREL.Systems.Administation.Controller
{
    public class ReportMaintenanceController
    {
        /// <summary>
        /// Dynamic so one field can hold either view interface; a missing member throws only when
        /// it is used.
        /// </summary>
        private dynamic _view;
        private Reports _report;
        ReportMaintenanceAdapter reportadapter;
        /// <summary>
        /// Registers this controller with the view so the view can call back into it.
        /// </summary>
        public ReportMaintenanceController(IReportMaintenanceView view)
        {
            _view = view;
            view.SetController(this);
        }

        public ReportMaintenanceController(IReportView view)
        {
            _view = view;
            view.SetController(this);
        }
        /// <summary>
        /// Checks run in order (name, path, module), and only the first failure's message is
        /// returned.
        /// </summary>
        public String Save()
        {
            if (String.IsNullOrWhiteSpace(_view.ReportName))
            {
                return "Reportname is Required";
            }
            else if (String.IsNullOrWhiteSpace(_view.ReportPath))
            {
                return "Report file is Required";
            }
            else if (_view.Module.ID <= 0)
            {
                return "Select Module is Required";
            }
            // Reached only when all three checks pass; the adapter's message is passed back
            // unchanged.
            return updateReportWithViewValues();
        }
        /// <summary>
        /// A zero or negative id returns a message without touching the adapter; otherwise the
        /// loaded report fills the view and null is returned.
        /// </summary>
        public string GetReportInfo(int id)
        {
            if (id <= 0)
            {
                return "Invalid report ID.";
            }
            else
            {
                reportadapter = new ReportMaintenanceAdapter();
                _report = reportadapter.GetReportDetail(id);

                updateViewDetailValues(_report);

                return null;
            }
        }

        private string updateReportWithViewValues()
        {
            // Arguments are positional, so their order must match the Reports constructor.
            _report = new Reports(
                _view.Module,
                _view.ID,
                _view.ReportName,
                _view.Description,
                _view.ReportPath,
                _view.FileName,
                _view.Active,
                _view.SourcePath,
                _view.TargetPath,
                _view.DestinationPath
                );

            reportadapter = new ReportMaintenanceAdapter();
            string message = null;

            // Exact string match: a Mode of "save" or anything else falls through to the
            // invalid-command message.
            if (_view.Mode == "Save")
            {
                message = reportadapter.SaveReport(_report);

            }
            else if (_view.Mode == "Update")
            {
                message = reportadapter.UpdateReport(_report);
            }
            else
            {
                message = "Invalid command. Click New command button.";
            }

            return message;
        }

        public void ClearFields()
        {
            Reports blankReport = new Reports();
            blankReport.Module = new Modules();

            // Resets with an empty module, ID 0 and Active false, so the view shows a new,
            // inactive report.
            blankReport = new Reports(new Modules(), 0, null, null, null, null, false, null, null, null);

            updateViewDetailValues(blankReport);
        }

        /// <summary>
        /// View and model names differ here: ReportPath maps to Path and DestinationPath maps to
        /// Destination.
        /// </summary>
        private void updateViewDetailValues(Reports report)
        {
            _view.Module = report.Module;
            _view.ID = report.ID;
            _view.ReportName = report.Name;
            _view.Description = report.Description;
            _view.ReportPath = report.Path;
            _view.FileName = report.FileName;
            _view.Active = report.Active;

            _view.SourcePath = report.SourcePath;
            _view.TargetPath = report.TargetPath;
            _view.DestinationPath = report.Destination;

        }

        public string GetModules()
        {
            ModuleAdapter adapter = new ModuleAdapter();
            _view.GetModules(adapter.GetModule());

            return null;
        }

        public string GetReports()
        {
            reportadapter = new ReportMaintenanceAdapter();
            // Lists only reports for the module currently selected in the view.
            _view.GetReports(reportadapter.GetReport(_view.Module.ID));

            return null;
        }

        public string GetReportsForUser()
        {
            reportadapter = new ReportMaintenanceAdapter();
            // Same as GetReports but loads through the adapter's per-user query.
            _view.GetReports(reportadapter.GetReportForUser(_view.Module.ID));

            return null;
        }
    }
}
