/*
 * Plain property holder for a report's number, name, module number and path, plus a string
 * MyProperty.
 */
using GARVEREL.Systems.Administation.Adapter;

namespace GARVEREL.Systems.Administation.Class
{
    class ReportMaintenance
    {
        public int RmNum { get; set; }
        public string ReportName { get; set; }
        public int ModuleNum { get; set; }
        public string ReportPath { get; set; }
        public string MyProperty { get; set; }
    }
}
