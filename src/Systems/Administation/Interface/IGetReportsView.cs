/*
 * Callback through which a view receives report rows as a DataTable.
 */
using System.Data;

namespace GARVEREL.Systems.Administation.Interface
{
    public interface IGetReportsView
    {
        void GetReports(DataTable reports);
    }
}
