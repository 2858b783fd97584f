/*
 * Holds the reflection helpers the customer and member tests share, and tests the customer
 * information form, the customer adapter and the young coop registration. Ctl reads a control from
 * a private field and Call invokes a handler by name, so the tests work without opening the
 * screens to a user. Boxes runs an action while a timer closes the message boxes it opens and
 * records their text. The constructor sets the logged-in statics and removes "T-" rows from cci00
 * and cli00 before each test. Tests then check the stored rows or the controls against fixed
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Systems.Setup.Class;
using Xunit;

namespace GARVEREL.Tests
{
    /// <summary>Customer and member jobs, driven through the forms and adapters.</summary>
    public class CustomerTests
    {
        public CustomerTests()
        {
            // These statics are read by the forms and adapters under test and are shared with
            // other test classes, so each constructor sets them again.
            frmLogin.idUser = "tester";
            frmLogin.company = new Company { segment = new Segment { segmentCode = "SEG1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } } };
            Db.Exec("DELETE FROM cci00 WHERE memberId LIKE 'T-%'");
            Db.Exec("DELETE FROM cli00 WHERE memberId LIKE 'T-%'");
        }

        /// <summary>Runs action; every message box it opens is closed and its text collected.</summary>
        internal static List<string> Boxes(Action action, DialogResult answer = DialogResult.OK)
        {
            // The timer ticks on the UI thread while the message box runs its own message loop,
            // which is what lets a modal box be read and closed without a user.
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList, because closing a box changes the collection
                // while it is being looped over.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // Every private string field of the box is collected, not only its
                        // message, so the list can also hold a caption or other strings; callers
                        // use Contains rather than exact list equality.
                        foreach (var fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (fi.FieldType == typeof(string)) texts.Add((string)fi.GetValue(f));
                        // Setting DialogResult closes a modal form with that answer; callers pass
                        // Yes where the code asks a question.
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            // The timer is stopped and disposed in finally, so an action that throws leaves no
            // timer running into later tests.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        internal static T Ctl<T>(object form, string name) where T : class
        {
            // If no field has the given name, GetField returns null and the call throws a
            // NullReferenceException; a field of another type yields null because of the as cast.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form) as T;
        }

        internal static void Call(object form, string method, params object[] args)
        {
            // GetMethod looks the method up by name only, so an overloaded name throws
            // AmbiguousMatchException, and an exception inside the handler arrives wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        [Fact]
        public void CustomerInformationRegistersACustomerAndShowsIt()
        {
            using (var f = new frmCustomerInformation())
            {
                f.Show();
                Ctl<TextBox>(f, "txtMemberID").Text = "T-C1";
                Ctl<ComboBox>(f, "cmbMemberType").SelectedIndex = 0;
                Ctl<TextBox>(f, "txtLastName").Text = "Dela Cruz";
                Ctl<TextBox>(f, "txtFirstName").Text = "Juan";
                Ctl<RadioButton>(f, "rdoMale").Checked = true;
                // Index 1 of the marital status list is expected to be stored as "M", and index 0
                // of the education list as "Elementary", as the asserts below check.
                Ctl<ComboBox>(f, "cmbMaritalStatus").SelectedIndex = 1;
                Ctl<TextBox>(f, "txtBarangay").Text = "Poblacion";
                Ctl<ComboBox>(f, "cmbEducationLevel").SelectedIndex = 0;
                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                Assert.Contains("Member/Customer Successfully registered!", boxes);
                Assert.Equal("Juan", Db.Scalar("SELECT firstName FROM cci00 WHERE memberId='T-C1'"));
                Assert.Equal("M", Db.Scalar("SELECT maritalStatus FROM cci00 WHERE memberId='T-C1'"));
                Assert.Equal("Elementary", Db.Scalar("SELECT educLevel FROM cci00 WHERE memberId='T-C1'"));
                // After the save the form shows the memberNum the new row received.
                Assert.Equal(Db.Scalar("SELECT memberNum FROM cci00 WHERE memberId='T-C1'").ToString(), Ctl<Control>(f, "dispMemberNum").Text);
            }
        }
    
        [Fact]
        public void CustomerInformationShowsAFemaleMemberWithHerDates()
        {
            // A male member is seeded as well, and rdoMale is checked first, so the test shows the
            // radio buttons follow the loaded member rather than keeping their old state.
            Db.Exec("INSERT INTO cci00 (memberId, firstName, gender) VALUES ('T-C3', 'Pedro', 'MALE')");
            Db.Exec("INSERT INTO cci00 (memberId, firstName, gender, maritalStatus, birthdate, dateMembership) VALUES ('T-C4', 'Maria', 'FEMALE', 'S', '1990-05-17', '2020-01-02')");
            using (var f = new frmCustomerInformation())
            {
                f.Show();
                Ctl<RadioButton>(f, "rdoMale").Checked = true;
                // navigate with "0" loads the member whose number is in dispMemberNum.
                Ctl<Control>(f, "dispMemberNum").Text = Db.Scalar("SELECT memberNum FROM cci00 WHERE memberId='T-C4'").ToString();
                Call(f, "navigate", "0");
                Assert.Equal("Maria", Ctl<TextBox>(f, "txtFirstName").Text);
                Assert.True(Ctl<RadioButton>(f, "rdoFemale").Checked);
                Assert.Equal(new DateTime(1990, 5, 17), Ctl<DateTimePicker>(f, "dtpBirthDate").Value.Date);
                Assert.Equal(new DateTime(2020, 1, 2), Ctl<DateTimePicker>(f, "dtpMembershipDate").Value.Date);
            }
        }

        [Fact]
        public void CustomerProfileOpensTheReportForTheShownMember()
        {
            // The form is never shown; printCustomerProfile alone must open the report form.
            using (var f = new frmCustomerInformation())
            {
                Ctl<TextBox>(f, "txtMemberID").Text = "T-C2";
                f.printCustomerProfile();
                var report = Application.OpenForms.OfType<GARVEREL.Customer.Reports.frmCustomerProfile>().Single();
                var viewer = Ctl<CrystalDecisions.Windows.Forms.CrystalReportViewer>(report, "crystalReportViewer1");
                // The viewer's shown text is expected to carry the selection for the member id in
                // txtMemberID.
                Assert.Contains("memberId = T-C2", viewer.ShownText);
                // The report is closed so later tests that call Single on OpenForms do not find
                // it.
                report.Close();
            }
        }

        [Fact]
        public void CustomerLookupFindsAMemberByItsExactId()
        {
            Db.Exec("INSERT INTO cci00 (memberId, lastName, firstName, middleName) VALUES ('T-C6', 'Dela Cruz', 'Juan', 'Santos')");
            Assert.Equal("Juan", new GARVEREL.Customer.Adapter.CustomerAdapter().getCustomerInfo("T-C6").PersonName.FirstName);
        }

        [Fact]
        public void MemberUpdateLeavesAnUnsetHaulingDateEmpty()
        {
            // The account passed to the update has no hauling date, so the column must stay DBNull
            // rather than get a default date.
            Db.Exec("DELETE FROM acl00 WHERE memberId LIKE 'T-%'");
            Db.Exec("INSERT INTO cci00 (memberId, firstName) VALUES ('T-C7', 'Juan')");
            Db.Exec("INSERT INTO acl00 (memberId, accountNumber, transType) VALUES ('T-C7', 'T-AC7', 'CH')");
            var m = new GARVEREL.Customer.Class.Member { MemberId = "T-C7", PersonName = new GARVEREL.General_Information.Class.Name { FirstName = "Juan" }, PersonAddress = new GARVEREL.General_Information.Class.Address(), MAAddress = new GARVEREL.General_Information.Class.Address() };
            var account = new GARVEREL.Customer.Class.Member { MemberId = "T-C7", Prefix = "CH", AccountNumber = "T-AC7" };
            Assert.True(new GARVEREL.Customer.Adapter.CustomerAdapter().updateMemberInfo(m, new List<GARVEREL.Customer.Class.Member> { account }));
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT haulingDate FROM acl00 WHERE memberId='T-C7'"));
        }

        [Fact]
        public void SecondYoungCoopRepresentativeIsRefused()
        {
            // T-C8 already holds the young coop representative flag, so setting it on T-C9 must be
            // refused.
            Db.Exec("INSERT INTO cci00 (memberId, firstName, isYoungCoopRepresentative) VALUES ('T-C8', 'Ana', 1), ('T-C9', 'Ben', 0)");
            var m = new GARVEREL.Customer.Class.Member { MemberId = "T-C9", IsYoungCoopRepresentative = true, PersonName = new GARVEREL.General_Information.Class.Name { FirstName = "Ben" }, PersonAddress = new GARVEREL.General_Information.Class.Address(), MAAddress = new GARVEREL.General_Information.Class.Address() };
            // saved starts as true, so the False assert proves the update really returned false.
            bool saved = true;
            var boxes = Boxes(() => saved = new GARVEREL.Customer.Adapter.CustomerAdapter().updateMemberInfo(m, new List<GARVEREL.Customer.Class.Member>()));
            Assert.False(saved);
            Assert.Contains("T-C8 is already assigned as young coop representative. Only one representative is allowed.", boxes);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM cci00 WHERE memberId='T-C9' AND isYoungCoopRepresentative=1"));
        }

        [Fact]
        public void MemberIdChecksGiveTheirConnectionBack()
        {
            var ca = new GARVEREL.Customer.Adapter.CustomerAdapter();
            // One more check than the connection pool holds (100).
            for (int i = 0; i < 101; i++) Assert.True(ca.CheckIfMemberExist("T-C10"));
        }

        private static frmYoungCoop YoungCoop(string id, int age)
        {
            var f = new frmYoungCoop();
            f.Show();
            // The member type is set by Text, not by SelectedIndex, and the age is counted back
            // from today, so the age rule checks whole years.
            Ctl<ComboBox>(f, "cmbMemberType").Text = "Regular";
            Ctl<TextBox>(f, "txtMemberID").Text = id;
            Ctl<TextBox>(f, "txtLastName").Text = "Santos";
            Ctl<TextBox>(f, "txtFirstName").Text = "Ana";
            Ctl<DateTimePicker>(f, "dtpBirthDate").Value = DateTime.Today.AddYears(-age);
            Ctl<RadioButton>(f, "rdoFemale").Checked = true;
            foreach (var t in new[] { "txtBarangay", "txtCity", "txtProvince", "txtCountry", "txtZipCode" })
                Ctl<TextBox>(f, t).Text = "X1";
            return f;
        }

        [Fact]
        public void YoungCoopRegistersAYouthMember()
        {
            // Twelve is within the 10 to 17 range for Regular members, so this save goes through.
            using (var f = YoungCoop("T-Y1", 12))
            {
                Ctl<TextBox>(f, "txtFatherLastName").Text = "Santos";
                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                Assert.Contains("Member successfully saved.", boxes);
                var row = Db.Table("SELECT memberType, gender, fatherSurName, memberStatus FROM cli00 WHERE memberId='T-Y1'").Rows[0];
                Assert.Equal("Regular", row["memberType"]);
                Assert.Equal("FEMALE", row["gender"]);
                Assert.Equal("Santos", row["fatherSurName"]);
                Assert.Equal(1, row["memberStatus"]);
            }
        }

        [Fact]
        public void YoungCoopGivesBackTheNumberOfTheRegisteredMember()
        {
            // This cci00 row carries its own member number, so the out value is compared with the
            // mNum of the new cli00 row.
            Db.Exec("INSERT INTO cci00 (memberNum, memberId) VALUES (987004, 'T-Y5')");
            var yc = new GARVEREL.Customer.Class.YoungCooperative { MemberId = "T-Y4", PersonName = new GARVEREL.General_Information.Class.Name(), PersonAddress = new GARVEREL.General_Information.Class.Address(), FatherName = new GARVEREL.General_Information.Class.Name(), MotherName = new GARVEREL.General_Information.Class.Name() };
            int memberNum;
            Assert.True(new GARVEREL.Customer.Adapter.YoungCoopAdapter().registerNewMember(yc, out memberNum));
            Assert.Equal(Db.Scalar("SELECT mNum FROM cli00 WHERE memberId='T-Y4'"), memberNum);
        }

        [Fact]
        public void YoungCoopRefusesADuplicateMemberId()
        {
            // The duplicate exists in cli00, the table young coop members are stored in, so the
            // save is refused and the count stays at one.
            Db.Exec("INSERT INTO cli00 (memberId, lastName, firstName) VALUES ('T-Y3', 'Cruz', 'Ben')");
            using (var f = YoungCoop("T-Y3", 12))
            {
                Ctl<TextBox>(f, "txtFatherLastName").Text = "Santos";
                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                Assert.Contains("Member ID already exist!", boxes);
                Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM cli00 WHERE memberId='T-Y3'"));
            }
        }

        [Fact]
        public void YoungCoopRefusesAnAgeOutsideTheMemberType()
        {
            // Twenty is outside the 10 to 17 range for Regular members, so no cli00 row may be
            // written.
            using (var f = YoungCoop("T-Y2", 20))
            {
                var boxes = Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
                Assert.Contains("Age must be 10 to 17 for Regular members.", boxes);
                Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM cli00 WHERE memberId='T-Y2'"));
            }
        }
    }
}
