/*
 * Report maintenance view: it combines the report and module callbacks with SetController for a
 * ReportMaintenanceController. It exposes a report's module, id, name, file name, active flag,
 * description, four paths and a date. Mode has only a getter, so the view alone decides it.
 */
using GARVEREL.Systems.Administation.Controller;
using System;

namespace GARVEREL.Systems.Administation.Interface
{
    public interface IReportMaintenanceView : IGetReportsView, IGetModuleView, ISetReportMaintenanceControllerView
    {
        //ACCESSOR

        Model.Modules Module { get; set; }
        int ID { get; set; }
        string ReportName { get; set; }
        string FileName { get; set; }
        Boolean Active { get; set; }
        string Description { get; set; }
        string ReportPath { get; set; }
        string SourcePath { get; set; }
        string TargetPath { get; set; }
        string DestinationPath { get; set; }
        string Mode { get; }
        DateTime TransDate { get; set; }
    }
}
