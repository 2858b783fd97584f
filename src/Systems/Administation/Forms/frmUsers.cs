/*
 * Edits application users and the rights each user has per form. Load fills the branch and group
 * lists, then calls clear, which blanks the fields and shows the rights returned for an empty
 * username. Double-clicking a search result calls loadUser, which sets the existing flag that save
 * uses to choose between update and register. save writes the user first, then writes every grid
 * row as a Roles record, and stops at the first error. rolesTable builds the grid from the rights
 * list whether the rights come from a user, a group or the blank lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using GARVEREL.Global;
using GARVEREL.HumanResource.Class;
using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace GARVEREL.Systems.Administation.Forms
{
    /// <summary>
    /// Users and their rights: registers or updates a user (AdapterUser) and saves the rights
    /// ticked in the grid (AdapterRoles). Choosing a user group loads that group's rights.
    /// </summary>
    public partial class frmUsers : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The names must match columns in the tables from AdapterRoles and the Roles properties
        /// set in save. rolesTable adds one bool column for each entry.
        /// </summary>
        static readonly string[] rights = { "canView", "canAdd", "canEdit", "canPrint", "canCancel", "canApprove", "canAuthorize", "canBackDate" };
        /// <summary>
        /// True while the form shows a stored user. loadUser and a successful save set it, and
        /// clear resets it. save uses it to pick UpdateUser over registerUser.
        /// </summary>
        bool existing;

        public frmUsers()
        {
            InitializeComponent();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            cmbBranch.DataSource = new GlobalFunctions().getBranches().Values.ToList();
            cmbUserGroup.DataSource = new UserGroupAdapter().getUserGroup();
            cmbUserGroup.DisplayMember = "userGroup";
            // With no group selected, no group rights are applied until the user commits a choice.
            cmbUserGroup.SelectedIndex = -1;
            clear();
        }

        /// <summary>The rights as a table with tick boxes for the grid.</summary>
        static DataTable rolesTable(DataTable source)
        {
            DataTable dt = new DataTable();
            // moduleNum is typed int and each right is typed bool, so save can cast the cells
            // directly.
            dt.Columns.Add("module"); dt.Columns.Add("moduleNum", typeof(int)); dt.Columns.Add("description"); dt.Columns.Add("formName");
            foreach (string r in rights)
                dt.Columns.Add(r, typeof(bool));
            foreach (DataRow s in source.Rows)
            {
                DataRow d = dt.NewRow();
                d["module"] = s["module"]; d["moduleNum"] = s["moduleNum"]; d["description"] = s["description"]; d["formName"] = s["formName"];
                foreach (string r in rights)
                    d[r] = Convert.ToBoolean(s[r]);
                dt.Rows.Add(d);
            }
            return dt;
        }

        void clear()
        {
            existing = false;
            foreach (Control c in new Control[] { txtUsername, txtPassword, txtFirstName, txtMiddleName, txtLastName, txtSuffix, txtPosition, txtEmployeeID })
                c.Text = string.Empty;
            txtUsername.Enabled = true;
            chkActive.Checked = true;
            // A new user starts with the rights returned for an empty username.
            dgvRoles.DataSource = rolesTable(new AdapterRoles().getRoles(string.Empty));
        }

        /// <summary>Shows the user and the rights the user has.</summary>
        internal void loadUser(string username)
        {
            User user = new AdapterUser().getUser(username);
            // A lookup that finds nobody is recognized by a null username. The fields are then
            // left as they are, but existing becomes false, so the next save registers a new user.
            existing = user.username != null;
            if (!existing)
                return;
            txtUsername.Text = user.username;
            txtUsername.Enabled = false;
            // The placeholder lets the required-password check in save pass. If it is not retyped,
            // these six asterisks are sent as the password.
            txtPassword.Text = "******";
            txtFirstName.Text = user.employee.PersonName.FirstName;
            txtMiddleName.Text = user.employee.PersonName.MiddleName;
            txtLastName.Text = user.employee.PersonName.LastName;
            txtSuffix.Text = user.employee.PersonName.SuffixName;
            txtPosition.Text = user.employee.position;
            txtEmployeeID.Text = user.employeeID;
            cmbBranch.Text = user.branch.description;
            cmbUserGroup.Text = user.userGroup;
            chkActive.Checked = user.isActive;
            dgvRoles.DataSource = rolesTable(new AdapterRoles().getRoles(user.username));
        }

        /// <summary>Saves the user and the rights in the grid; returns the error or null.</summary>
        internal string save()
        {
            // Only the username is trimmed for this check, so a password made of spaces passes.
            if (txtUsername.Text.Trim() == string.Empty || txtPassword.Text == string.Empty)
                return "Username and password are required.";
            string error;
            // The username is stored trimmed and upper-case, so " jdoe " becomes "JDOE".
            User user = new User
            {
                username = txtUsername.Text.Trim().ToUpper(),
                password = txtPassword.Text,
                isActive = chkActive.Checked,
                employeeID = txtEmployeeID.Text,
                userGroup = cmbUserGroup.Text,
                branch = new Branch { description = cmbBranch.Text },
                employee = new Employee { position = txtPosition.Text, PersonName = new Name { FirstName = txtFirstName.Text, MiddleName = txtMiddleName.Text, LastName = txtLastName.Text, SuffixName = txtSuffix.Text } }
            };
            // The result of UpdateUser is not checked. If registerUser fails, its message is
            // returned before any rights are written.
            if (existing)
                new AdapterUser().UpdateUser(user);
            else if (!new AdapterUser().registerUser(user, out error))
                return error;
            List<Roles> roles = new List<Roles>();
            // Every grid row is saved, ticked or not. uniqueCol joins the username and the form
            // name, so "JDOE" and "frmUsers" give "JDOEfrmUsers".
            foreach (DataRow r in ((DataTable)dgvRoles.DataSource).Rows)
                roles.Add(new Roles
                {
                    moduleNum = (int)r["moduleNum"], formName = r["formName"].ToString(), uniqueCol = user.username + r["formName"],
                    canView = (bool)r["canView"], canAdd = (bool)r["canAdd"], canEdit = (bool)r["canEdit"], canPrint = (bool)r["canPrint"],
                    canCancel = (bool)r["canCancel"], canApprove = (bool)r["canApprove"], canAuthorize = (bool)r["canAuthorize"], canBackDate = (bool)r["canBackDate"]
                });
            if (!new AdapterRoles().updateRoles(user, roles, out error))
                return error;
            // After the first successful save the form switches to update mode and locks the
            // username.
            existing = true;
            txtUsername.Enabled = false;
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(this, "Are you sure you want to save this detail?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                string error = save();
                // A null result means success and shows "Saved."; any other result is shown as an
                // error.
                MetroMessageBox.Show(this, error ?? "Saved.", Application.ProductName, MessageBoxButtons.OK, error == null ? MessageBoxIcon.Asterisk : MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clear();
        }

        private void cmbUserGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Replaces the whole grid with the group's rights, so any ticks already changed by
            // hand are discarded.
            dgvRoles.DataSource = rolesTable((DataTable)new AdapterRoles().getRolesPerGroup(cmbUserGroup.Text));
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The search runs only when Enter is pressed.
            if (e.KeyCode == Keys.Enter)
                dgvUsers.DataSource = new AdapterUser().getUsers(txtSearch.Text);
        }

        private void dgvUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has index -1 and is ignored. The grid needs a column named
            // "Username".
            if (e.RowIndex >= 0)
                loadUser(dgvUsers.Rows[e.RowIndex].Cells["Username"].Value.ToString());
        }
    }
}
