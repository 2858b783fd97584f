/*
 * Log-in tests that call frmLogin.checkCredential directly. It returns null on success or an error
 * message, and reports the full name and whether a password change is due. addUser writes a fresh
 * ssu00 row with chosen last-log and password-change times, so the expiry rules can be reached.
 * One test changes a password through frmChangePassword and checks that only the new one logs in.
 */
using System.Data;
using GARVEREL.Systems.Administation.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>The start: log-in, expiry, forced and voluntary password change.</summary>
    public class SystemLoginTests
    {
        // "secret1" encrypted for ZUSER, as the log-in compares it.
        static void addUser(string id, string lastLog, string pwChanged)
        {
            Db.Exec("DELETE FROM ssu00 WHERE idUser=@0", (object)id);
            // Encrypt gets the user ID as its second argument and the database's md5 is applied on
            // top, so the same text gives a different stored value for each user.
            string enc = new Global.ACryptoServiceProvider().Encrypt("secret1", id);
            // lastLog and pwChanged are SQL expressions spliced into the statement, such as NOW()
            // - INTERVAL 200 DAY or NULL, so the database evaluates them.
            Db.Exec(Db.Main, "INSERT INTO ssu00 (idUser, password, firstName, lastName, active, lastLogDate, datePasswordChange) VALUES (@0, md5(@1), 'Z', 'USER', 1, " + lastLog + ", " + pwChanged + ")", id, enc);
        }

        [Fact]
        public void AdministratorLogsInAndTheSessionIsFilled()
        {
            string fullName; bool change;
            using (var f = new frmLogin())
                Assert.Null(f.checkCredential("ADMINISTRATOR", "admin123", out fullName, out change));
            Assert.False(change);
            // setSession fills the static session from the full name checkCredential returned. The
            // asserts then read the company codes and role rights it loaded for ADMINISTRATOR.
            frmLogin.setSession("ADMINISTRATOR", fullName);

            Assert.Equal("SYSTEM ADMINISTRATOR", frmLogin.userFullName);
            Assert.Equal("W01", frmLogin.company.warehouse.warehouseCode);
            Assert.Equal("B01", frmLogin.company.segment.bsegment.branch.branchCode);
            Assert.Equal("BS01", frmLogin.company.segment.bsegment.bussinessSegmentCode);
            Assert.Equal("SG01", frmLogin.company.segment.segmentCode);
            Assert.True(Roles.getAccessForForm("Form2", "canView"));
            Assert.True(Roles.getAccessForForm("frmPointOfSale", "canAdd"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            string fullName; bool change;
            using (var f = new frmLogin())
                Assert.Equal("Invalid username or password.", f.checkCredential("ADMINISTRATOR", "wrong", out fullName, out change));
        }

        [Fact]
        public void ExpiredPasswordAsksForAChangeAndAnIdleAccountIsClosed()
        {
            string fullName; bool change;
            // A password changed 200 days ago still logs in but sets change to true.
            addUser("ZUSER", "NOW()", "NOW() - INTERVAL 200 DAY");
            using (var f = new frmLogin())
                Assert.Null(f.checkCredential("ZUSER", "secret1", out fullName, out change));
            Assert.True(change);

            // A last log-in 90 days ago refuses the log-in and also sets active to false in ssu00.
            addUser("ZIDLE", "NOW() - INTERVAL 90 DAY", "NOW()");
            using (var f = new frmLogin())
                Assert.Equal("Your account has expired. Please contact the administrator.", f.checkCredential("ZIDLE", "secret1", out fullName, out change));
            Assert.Equal(false, Db.Scalar("SELECT active FROM ssu00 WHERE idUser='ZIDLE'"));
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatLogsIn()
        {
            string fullName; bool change;
            addUser("ZUSER", "NOW()", "NULL");
            frmLogin.idUser = "ZUSER";
            using (var f = new frmChangePassword(true))
            {
                // The checks run in order: wrong current password, then mismatched new passwords,
                // then a valid change that returns null.
                Assert.Equal("The current password is wrong.", f.changePassword("nope", "new2", "new2"));
                Assert.Equal("The new passwords do not match.", f.changePassword("secret1", "new2", "new3"));
                Assert.Null(f.changePassword("secret1", "new2", "new2"));
            }
            using (var f = new frmLogin())
            {
                Assert.Null(f.checkCredential("ZUSER", "new2", out fullName, out change));
                Assert.False(change);
                // The old password must now be refused.
                Assert.NotNull(f.checkCredential("ZUSER", "secret1", out fullName, out change));
            }
        }
    }
}
