using System.Data;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL
{
    /// <summary>
    /// The log-in window. A successful log-in fills the static members that every screen and
    /// adapter reads for the current user, terminal and company.
    /// </summary>
    public partial class frmLogin : MetroFramework.Forms.MetroForm
    {
        public static string idUser;
        public static string userFullName;
        public static string computerName;
        public static string databaseName;
        public static string MinNumber;
        public static DataTable dtRoles;
        internal static Company company;
    }
}
