/*
 * Checks a typed user id and password and, on success, fills the static session fields that other
 * forms read for the current user, machine and company. btnLogin_Click trims and uppercases the
 * user id, then calls checkCredential, which checks the password, then expiry, then whether the
 * password must change. On success setSession fills the statics and loads the company row through
 * loadCompany. A required password change must end with an OK dialog, or the log-in is abandoned
 * and idUser is cleared. The second constructor reuses the same form as a lock screen with the
 * user id fixed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MetroFramework;
using GARVEREL.Database;
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Setup.Adapter;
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
        /// <summary>
        /// After setSession returns normally this is never null, and its warehouse, segment,
        /// business segment and branch objects always exist, even when no company row is found.
        /// </summary>
        internal static Company company;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>The lock screen: only the given user may log in again.</summary>
        public frmLogin(string idUser) : this()
        {
            txtUsername.Text = idUser;
            txtUsername.Enabled = false;
            // With no control box the title-bar close button is gone, so the lock screen can only
            // be left through its buttons.
            ControlBox = false;
        }

        /// <summary>
        /// Checks the user id and password and whether the account has expired. Returns null when
        /// the user may go on (changePassword tells whether the password must be changed first),
        /// or the message to show.
        /// </summary>
        internal string checkCredential(string username, string password, out string fullName, out bool changePassword)
        {
            UserAdapter adapter = new UserAdapter();
            changePassword = false;
            // The expiry and password-change checks run only after the id and password pass.
            if (!adapter.LogInUserCredential(username, password, out fullName))
                return "Invalid username or password.";
            if (!adapter.VerifyUserExpire(username))
                return "Your account has expired. Please contact the administrator.";
            changePassword = adapter.VerifyIfUserIsRequiredToChangePassword(username);
            return null;
        }

        /// <summary>Fills the statics for the user, this terminal and the company.</summary>
        internal static void setSession(string username, string fullName)
        {
            idUser = username;
            userFullName = fullName;
            // The machine name also keys the MinNumber lookup on the next line.
            computerName = Environment.MachineName;
            databaseName = DatabaseConfiguration.DatabaseName;
            MinNumber = new UserAdapter().GetMinNumber(computerName);
            dtRoles = new AdapterRoles().getRolesForUser(username);
            // If any lookup here throws, the statics assigned before it keep their new values, and
            // btnLogin_Click's catch shows the message.
            company = loadCompany();
        }

        /// <summary>The company of this site: sscs0 names its branch and default warehouse.</summary>
        static Company loadCompany()
        {
            DatabaseConfiguration dbconfig = new DatabaseConfiguration();
            DataTable dt = new DataTable();
            try
            {
                dbconfig.Set_Connection(dbconfig.ConnectionString);
                dbconfig.Open_Connection(dbconfig.conn);
                // LEFT JOINs keep the company row even when a warehouse, branch or segment is
                // missing; those columns then come back as DBNull, which ToString turns into "".
                // LIMIT 1 keeps only the first company row.
                dbconfig.Execute_Tsql(@"SELECT c.telmevexBranchCode, w.warehouseCode, w.description AS warehouseName, w.branchCode AS warehouseBranch,
  b.branchCode, b.description AS branchName, bs.businessSegment, bs.description AS businessSegmentName, s.segmentCode, s.description AS segmentName
  FROM sscs0 c LEFT JOIN ssw00 w ON w.warehouseCode = c.defaultWarehouse LEFT JOIN ssb00 b ON b.branchCode = c.branchCode
  LEFT JOIN ssbs0 bs ON bs.businessSegment = b.businessSegment LEFT JOIN sssg0 s ON s.segmentCode = bs.mainSegment LIMIT 1", dbconfig.conn);
                dt.Load(dbconfig.cmd.ExecuteReader());
            }
            finally
            {
                // The connection is closed even when the query throws, and the exception still
                // reaches the caller.
                dbconfig.Close_Connection(dbconfig.conn);
            }
            Company c = new Company();
            // A single Branch object is shared by the warehouse and the business segment, so the
            // branch code filled below is seen through both paths, including
            // company.segment.bsegment.branch.
            Branch branch = new Branch();
            c.warehouse = new Warehouse { branch = branch };
            c.segment = new Segment { bsegment = new BusinessSegments { branch = branch } };
            if (dt.Rows.Count == 0)
                return c;
            DataRow r = dt.Rows[0];
            c.telmevexBranchCode = r["telmevexBranchCode"].ToString();
            branch.branchCode = r["branchCode"].ToString();
            branch.description = r["branchName"].ToString();
            c.warehouse.warehouseCode = r["warehouseCode"].ToString();
            c.warehouse.description = r["warehouseName"].ToString();
            // The warehouse's own branch code goes to bCode, not to the shared branch.
            c.warehouse.bCode = r["warehouseBranch"].ToString();
            c.segment.bsegment.bussinessSegmentCode = r["businessSegment"].ToString();
            c.segment.bsegment.description = r["businessSegmentName"].ToString();
            c.segment.segmentCode = r["segmentCode"].ToString();
            c.segment.description = r["segmentName"].ToString();
            return c;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string fullName;
            bool changePassword;
            // The normalised id is checked and later stored as idUser, so " abc " becomes "ABC".
            // The password is passed as typed, without trimming.
            string username = txtUsername.Text.Trim().ToUpper();
            try
            {
                string message = checkCredential(username, txtPassword.Text, out fullName, out changePassword);
                if (message != null)
                {
                    MetroMessageBox.Show(this, message, "Log in", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Clear();
                    return;
                }
                setSession(username, fullName);
                // The dialog opens only when a change is required. Any result other than OK stops
                // the log-in and leaves the form open, while the other statics keep the values
                // setSession gave them.
                if (changePassword && new frmChangePassword(true).ShowDialog() != DialogResult.OK)
                {
                    idUser = null;
                    return;
                }
                // The lock screen is shown again by the same form: it must not keep the password.
                txtPassword.Clear();
                // An OK result tells the code that showed this form that the log-in succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any database or adapter error is shown as its message, and the form stays open
                // for another try.
                MetroMessageBox.Show(this, ex.Message, "Log in", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A Cancel result reports that no log-in took place, and the statics are left as they
            // were.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
