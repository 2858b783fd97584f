using System.Collections.Generic;

namespace GARVEREL.Systems.Administation.Model
{
    /// <summary>
    /// Report-access grant: module, user name, list of Reports (ssrmr).
    /// </summary>
    public class ReportRoles
    {
        public ReportRoles(Modules module, string username, List<Reports> reports)
        {
            Module = module;
            Username = username;
            Reports = reports;
        }

        public Modules Module { get; set; }
        public List<Reports> Reports { get; set; }
        public string Username { get; set; }
    }
}
