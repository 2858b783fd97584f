/*
 * Employee view contract: it takes an EmployeesController and exposes the current Employees record
 * and a Command string.
 */
using GARVEREL.HumanResource.Controller;
using GARVEREL.HumanResource.Model;

namespace GARVEREL.HumanResource.Interface
{
    public interface IEmployeesView
    {
        //METHODS
        void SetController(EmployeesController controller);

        //ACCESSOR

        Employees Employee { get; set; }
        string Command { get; set; }
    }
}
