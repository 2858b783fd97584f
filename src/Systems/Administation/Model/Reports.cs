/*
 * Holds one report-catalogue entry as settable properties. The full constructor copies its ten
 * arguments into the matching properties. The empty constructor leaves every string and Module
 * null, ID 0 and Active false.
 */
namespace GARVEREL.Systems.Administation.Model
{
    /// <summary>
    /// Report-catalogue entry (ssrm0): module, id, name, description, paths, file name, active.
    /// </summary>
    public class Reports
    {
        public Reports() { }

        /// <summary>
        /// Arguments are positional, and path, fileName, sourcePath, targetPath and destination are
        /// all strings, so passing two of them in the wrong order still compiles and silently lands
        /// in the wrong properties.
        /// </summary>
        public Reports(Modules module, int id, string name, string description, string path, string fileName, bool active, string sourcePath, string targetPath, string destination)
        {
            Module = module;
            ID = id;
            Name = name;
            Description = description;
            Path = path;
            FileName = fileName;
            Active = active;
            SourcePath = sourcePath;
            TargetPath = targetPath;
            Destination = destination;
        }

        public bool Active { get; set; }
        public string Description { get; set; }
        public string Destination { get; set; }
        public string FileName { get; set; }
        public int ID { get; set; }
        public Modules Module { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string SourcePath { get; set; }
        public string TargetPath { get; set; }
    }
}
