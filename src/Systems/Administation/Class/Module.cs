/*
 * Plain property holder for a report's number, name, module number and path.
 */
namespace GARVEREL.Systems.Administation.Class
{
    class Module
    {
        public int RmNum { get; set; }
        public string ReportName { get; set; }
        public int ModuleNum { get; set; }
        public string ReportPath { get; set; }
    }
}
