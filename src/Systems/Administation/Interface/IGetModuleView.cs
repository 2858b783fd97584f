/*
 * Callback through which a view receives module rows as a DataTable.
 */
using System.Data;

namespace GARVEREL.Systems.Administation.Interface
{
    public interface IGetModuleView
    {
        void GetModules(DataTable accounttype);
    }
}
