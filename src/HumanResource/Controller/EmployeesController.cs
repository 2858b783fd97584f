/*
 * Connects an IEmployeesView to the AEmployees store. The constructor registers itself with the
 * view, and Save and Update check the name fields before passing the view's Employees to a new
 * AEmployees. Each of them returns either the first validation message or the adapter's result
 * string. Next and Previous load neighbouring records by ID, setting the view's Command to
 * Register while a record loads and to Update once it is shown.
 */
using MetroFramework;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Adapter;
using GARVEREL.HumanResource.Interface;
using GARVEREL.HumanResource.Model;
using System;

namespace GARVEREL.HumanResource.Controller
{
    public class EmployeesController
    {
        private AEmployees aEmployee;
        private IEmployeesView _view;
        private Employees _employee;

        public EmployeesController(IEmployeesView view)
        {
            this._view = view;
            view.SetController(this);
        }
        public string Save()
        {
            string validationMessage = ValidateInputs();

            if (string.IsNullOrWhiteSpace(validationMessage))
                return updateUserWithViewValues(_view.Employee);
            else
                return validationMessage;
        }
        /// <summary>
        /// Checks first name, then last name, and returns only the first one missing; null means
        /// both are present. It reads _view.Employee.EmployeeName directly, so both must be set, as
        /// ClearFields does.
        /// </summary>
        private string ValidateInputs()
        {
            if (string.IsNullOrWhiteSpace(_view.Employee.EmployeeName.FirstName))
            {
                return "Firstname  is Required";
            }
            else if (string.IsNullOrWhiteSpace(_view.Employee.EmployeeName.LastName))
            {
                return "LastName is Required";

            }
           
                return null;
            
        }
        private string updateUserWithViewValues(Employees employee)
        {
            aEmployee = new AEmployees();
            return aEmployee.Save(employee);
        }

        public string Update()
        {
            string validationMessage = ValidateInputs();

            if (string.IsNullOrWhiteSpace(validationMessage))
            {
                aEmployee = new AEmployees();
                return aEmployee.Update(_view.Employee);
            }
            else
                return validationMessage;
           
        }

        public void ClearFields()
        {
            // Nested objects are created and dates set to the current time, so the view receives a
            // fully built Employees.
            Employees employees = new Employees();
            employees.EmployeeName = new Name();
            employees.EmployeeName.Birthday = DateTime.Now;
            employees.GovernmentInformation = new GovernmentInformations();
            employees.HomeAddress = new Address();
            employees.Spouse = new Name();
            employees.ProbationaryDate = DateTime.Now;
            employees.RegularizationDate = DateTime.Now;
            employees.Spouse.Birthday =DateTime.Now;

            _view.Employee = employees;
           
            this._view.Command = "Register";
        }

        public void Next()
        {
            this._view.Command = "Register";
            aEmployee = new AEmployees();
            // Finds the record after the current ID in ascending order; if the result has an ID of
            // zero or less, Find runs again from that result's ID.
            this._view.Employee = this.aEmployee.Find(this._view.Employee.ID, ">", "asc");
            if (this._view.Employee.ID <= 0)
            {
                this._view.Employee = this.aEmployee.Find(this._view.Employee.ID, ">", "asc");
            }
            this._view.Command = "Update";
        }

        public void Previous()
        {
            this._view.Command = "Register";
            aEmployee = new AEmployees();
            this._view.Employee = this.aEmployee.Find(this._view.Employee.ID, "<", "desc");
            if (this._view.Employee.ID <= 0)
            {
                 // This retry keeps the "<" comparison but uses ascending order.
                 this._view.Employee = this.aEmployee.Find(this._view.Employee.ID, "<", "asc");
            }
            this._view.Command = "Update";
        }
    }
}
