/*
 * Creates user zcashier through frmUsers with one role right added, then logs in as ZCASHIER to
 * check that right and the absence of another. Finally it reloads the user into the form, edits a
 * field and saves again.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Administation.Forms;
using Xunit;

namespace GARVEREL.Tests
{
    public class SystemUserTests
    {
        static Control ctl(Form f, string name)
        {
            return (Control)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void NewUserWithRolesLogsInWithOnlyThoseRights()
        {
            Db.Exec("DELETE FROM ssu00 WHERE idUser='ZCASHIER'");
            Db.Exec("DELETE FROM ssur0 WHERE idUser='ZCASHIER'");
            frmLogin.idUser = "ADMINISTRATOR";
            using (var f = new frmUsers())
            {
                f.Show();
                // The username is typed in lower case, while every later query uses ZCASHIER, so
                // save is expected to store it in upper case.
                ctl(f, "txtUsername").Text = "zcashier";
                ctl(f, "txtPassword").Text = "till1";
                ctl(f, "txtFirstName").Text = "ANA";
                ctl(f, "txtLastName").Text = "CRUZ";
                ctl(f, "cmbUserGroup").Text = "ADMINISTRATOR";
                var roles = (DataTable)((DataGridView)ctl(f, "dgvRoles")).DataSource;
                // Only frmPointOfSale gets canAdd set in the roles grid's table before saving. The
                // later false for Form2 canView shows that choosing the ADMINISTRATOR group does
                // not carry the administrator's rights.
                foreach (DataRow r in roles.Rows)
                    if (r["formName"].ToString() == "frmPointOfSale")
                        r["canAdd"] = true;
                Assert.Null(f.save());
            }
            Assert.Equal("ADMINISTRATOR", Db.Scalar("SELECT userGroup FROM ssu00 WHERE idUser='ZCASHIER'"));

            string fullName; bool change;
            using (var f = new frmLogin())
                Assert.Null(f.checkCredential("ZCASHIER", "till1", out fullName, out change));
            // setSession loads ZCASHIER's roles, which getAccessForForm then checks.
            frmLogin.setSession("ZCASHIER", fullName);
            Assert.True(Roles.getAccessForForm("frmPointOfSale", "canAdd"));
            Assert.False(Roles.getAccessForForm("Form2", "canView"));

            using (var f = new frmUsers())
            {
                f.Show();
                // loadUser fills the form for editing, so the second save is expected to update
                // the existing row's position.
                f.loadUser("ZCASHIER");
                Assert.Equal("ANA", ctl(f, "txtFirstName").Text);
                ctl(f, "txtPosition").Text = "CASHIER";
                Assert.Null(f.save());
            }
            Assert.Equal("CASHIER", Db.Scalar("SELECT position FROM ssu00 WHERE idUser='ZCASHIER'"));
        }
    }
}
