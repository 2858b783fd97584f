using GARVEREL.Systems.Administation.Controller;
using GARVEREL.Systems.Administation.Model;

namespace GARVEREL.Systems.Administation.Interface
{
    /// <summary>
    /// Takes the maintenance controller and both data callbacks, and adds only the selected Module.
    /// </summary>
    public interface IReportView : ISetReportMaintenanceControllerView, IGetModuleView, IGetReportsView
    {
        Modules Module { get; set; }

    }
}
