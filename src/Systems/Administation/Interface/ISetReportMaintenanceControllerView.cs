/*
 * Lets a view take a ReportMaintenanceController; the maintenance and report views both inherit
 * it.
 */
using GARVEREL.Systems.Administation.Controller;

namespace GARVEREL.Systems.Administation.Interface
{
    public interface ISetReportMaintenanceControllerView
    {
        void SetController(ReportMaintenanceController controller);
    }

}
