/*
 * Mediates between an IReportRolesView and the report-role adapters: the constructor registers
 * itself with the view, Save validates the view's module and username before handing a ReportRoles
 * built from them to AReportRoles, and GetModules and GetReports push adapter results back into
 * the view.
 */
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Administation.Interface;
using GARVEREL.Systems.Administation.Model;

namespace GARVEREL.Systems.Administation.Controller
{
    public class ReportRolesController
    {
        IReportRolesView _view;
        ReportRoles _reportroles;

        public ReportRolesController(IReportRolesView view)
        {
            _view = view;
            view.SetController(this);
        }

        /// <summary>
        /// Returns an error text for a module ID of zero or less or a blank username; otherwise
        /// returns whatever saveReportRoles returns.
        /// </summary>
        public string  Save()
        {
            if(_view.Module.ID <= 0)
            {
                return "Invalid module ID";
            }
            if (string.IsNullOrWhiteSpace(_view.Username))
            {
                return "Username is Required";
            }

            return updateUserWithViewValues();
        }

        private string updateUserWithViewValues()
        {
            _reportroles = new ReportRoles(_view.Module, _view.Username, _view.Roles);
            AReportRoles a = new AReportRoles();

            return a.saveReportRoles(_reportroles);
        }

        /// <summary>
        /// Modules reach the view through its GetModules method; the return value is always null.
        /// </summary>
        public string GetModules()
        {
            ModuleAdapter a = new ModuleAdapter();
            _view.GetModules(a.GetModule());

            return null;
        }

        /// <summary>
        /// Reports are looked up by the selected module ID and username and handed to the view; the
        /// return value is always null.
        /// </summary>
        public string GetReports()
        {
            ReportMaintenanceAdapter a = new ReportMaintenanceAdapter();
            _view.GetReports(a.GetReportRoles(_view.Module.ID, _view.Username));

            return null;
        }
    }
}
