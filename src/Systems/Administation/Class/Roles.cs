/*
 * Holds one form's permission flags and answers access questions from the frmLogin.dtRoles table.
 * Both static checks query that table with LINQ and turn any exception, such as a null table, a
 * missing column or a null cell read as Boolean, into false, so a failed lookup always means no
 * access.
 */
using System;
using System.Data;
using System.Linq;

namespace GARVEREL.Systems.Administation.Class
{
    class Roles
    {
        public int num { get; set; }
        public string module { get; set; }
        public int moduleNum { get; set; }
        public string formName { get; set; }
        public bool canView { get; set; }
        public bool canAdd { get; set; }
        public bool canEdit { get; set; }
        public bool canPrint { get; set; }
        public bool canCancel { get; set; }
        public bool canApprove { get; set; }
        public bool canAuthorize { get; set; }
        public bool canBackDate { get; set; }
        public string uniqueCol { get; set; }
        public string fieldName { get; set; }
        public bool allow { get; set; }
        public string path { get; set; }

        /// <summary>
        /// True when at least one row for the module has any of canView, canAdd, canApprove,
        /// canAuthorize, canCancel, canEdit or canPrint set; canBackDate does not count. Example: a
        /// module whose only grant is canBackDate returns false.
        /// </summary>
        public static bool getAccessForModule(String module)
        {
            try
            {
                return frmLogin.dtRoles.AsEnumerable()
                    .Where(c => c.Field<String>("module").Equals(module)
                    && (c.Field<Boolean>("canView").Equals(true)
                    || c.Field<Boolean>("canAdd").Equals(true)
                    || c.Field<Boolean>("canApprove").Equals(true)
                    || c.Field<Boolean>("canAuthorize").Equals(true)
                    || c.Field<Boolean>("canCancel").Equals(true)
                    || c.Field<Boolean>("canEdit").Equals(true)
                    || c.Field<Boolean>("canPrint").Equals(true))
                    ).Count() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// accessType names the column to test, such as "canEdit"; true when any row for formName
        /// has it set. A name that is not a column throws inside the query and gives false.
        /// </summary>
        public static bool getAccessForForm(String formName, string accessType)
        {
            try
            {
                return frmLogin.dtRoles.AsEnumerable()
                  .Where(c => c.Field<String>("formName").Equals(formName)
                  && c.Field<Boolean>(accessType).Equals(true)
                  ).Count() > 0;
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                return false;
            }
        }
    }
}
