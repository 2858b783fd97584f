/*
 * Report roles view: it receives modules and reports through the shared callbacks and takes its
 * own ReportRolesController. It exposes the module, a username and a read-only list of Reports
 * named Roles.
 */
using GARVEREL.Systems.Administation.Controller;
using GARVEREL.Systems.Administation.Model;
using System;
using System.Collections.Generic;

namespace GARVEREL.Systems.Administation.Interface
{
    public interface IReportRolesView : IGetModuleView, IGetReportsView
    {
        void SetController(ReportRolesController controller);

        //PROPERTIES

        Modules Module { get; set; }
        String Username { get; set; }
        List<Reports> Roles { get; }
    }
}
