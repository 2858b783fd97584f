/*
 * Drives the member information form through its private controls and handlers, and checks the
 * rows it leaves in cci00 and ccfp0. The helpers Ctl, Call and Boxes come from CustomerTests
 * through the static import. The constructor resets the logged-in statics, removes every "T-"
 * member and fingerprint row, and reseeds the "TC" transaction type before each test. Filled
 * returns a shown form with a complete member; each test then changes one field, or adds
 * fingerprint or picture data, to reach one save path. The message box texts Boxes collects are
 * compared with exact strings, so a change of wording in a form breaks these assertions.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Systems.Setup.Class;
using Xunit;
using static GARVEREL.Tests.CustomerTests;

namespace GARVEREL.Tests
{
    /// <summary>Member information: register, find, edit, picture, fingerprint enrolment.</summary>
    public class CustomerMemberTests
    {
        public CustomerMemberTests()
        {
            // frmLogin holds these values in statics that every test class shares, so each
            // constructor sets them again rather than relying on values left by another class.
            frmLogin.idUser = "tester";
            frmLogin.company = new Company { segment = new Segment { segmentCode = "SEG1", bsegment = new BusinessSegments { bussinessSegmentCode = "BS1", branch = new Branch { branchCode = "BR1" } } } };
            // xUnit runs the constructor before every test, so these deletes clear rows left by
            // earlier runs; the "T-" prefix confines them to test members.
            Db.Exec("DELETE FROM cci00 WHERE memberId LIKE 'T-%'");
            Db.Exec("DELETE FROM ccfp0 WHERE MemberID LIKE 'T-%'");
            // The old "TC" row is removed before it is inserted again, so repeated runs never
            // leave two rows; the fingerprint tests select "TC" in cboTransType.
            Db.Exec("DELETE FROM sst00 WHERE transType='TC'");
            Db.Exec("INSERT INTO sst00 (transType, description, module, posType) VALUES ('TC', 'Test Charge', 'POS', 'Non Cash')");
        }

        /// <summary>
        /// Show runs the form's Load event and creates its control handles before any field is set,
        /// as when a user opens the screen.
        /// </summary>
        private static frmMemberInformation Filled(string id)
        {
            var f = new frmMemberInformation();
            f.Show();
            Ctl<TextBox>(f, "txtMemberID").Text = id;
            Ctl<ComboBox>(f, "cmbMemberType").SelectedIndex = 0;
            Ctl<TextBox>(f, "txtLastName").Text = "Garcia";
            Ctl<TextBox>(f, "txtFirstName").Text = "Lito";
            Ctl<RadioButton>(f, "rdoMale").Checked = true;
            Ctl<ComboBox>(f, "cmbMaritalStatus").SelectedIndex = 0;
            // Thirty years back is well past the age limit; the refusal test moves only this date
            // to reach the age check.
            Ctl<DateTimePicker>(f, "dtpBirthDate").Value = DateTime.Today.AddYears(-30);
            Ctl<TextBox>(f, "txtMobileNo").Text = "09171234567";
            // The same value goes into all four address fields.
            foreach (var t in new[] { "txtBarangay", "txtCity", "txtProvince", "txtCountry" })
                Ctl<TextBox>(f, t).Text = "P1";
            return f;
        }

        [Fact]
        public void MemberIsRegisteredWithPictureThenFoundAndEdited()
        {
            // The saved picture is expected in a "Member's Picture" folder beside the executable,
            // named "garverel-" plus the member id and ".jpg".
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            Directory.CreateDirectory(Path.Combine(dir, "Member's Picture"));
            string photo = Path.Combine(Path.GetTempPath(), "photo.jpg");
            // A 4 by 4 bitmap in the temp folder is enough to serve as the attached picture.
            using (var bmp = new Bitmap(4, 4)) bmp.Save(photo);

            var f = Filled("T-M1");
            Ctl<TextBox>(f, "txtPictureName").Text = "photo.jpg";
            // sourcePath and fileName are private fields, set here by reflection so the save finds
            // a picture without a file dialog.
            typeof(frmMemberInformation).GetField("sourcePath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, photo);
            typeof(frmMemberInformation).GetField("fileName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, "photo.jpg");
            Assert.Contains("Member Successfully Processed!", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            Assert.True(f.IsDisposed);
            var row = Db.Table("SELECT memberNum, firstName, mobileNo, gender, picture FROM cci00 WHERE memberId='T-M1'").Rows[0];
            Assert.Equal("09171234567", row["mobileNo"]);
            Assert.EndsWith("garverel-T-M1.jpg", row["picture"].ToString());
            Assert.True(File.Exists(Path.Combine(dir, "Member's Picture", "garverel-T-M1.jpg")));

            // Single throws unless exactly one member form is open after the first save; that
            // instance is loaded and edited below.
            var g = Application.OpenForms.OfType<frmMemberInformation>().Single();
            var b = new frmCustomerBrowser { formName = "frmMemberInformation", _searchKey = "T-M1" };
            // Pressing Enter in the search box runs the search for _searchKey, and selectRow(0)
            // then takes memberNum from the first row found.
            Call(b, "txtSearch_KeyDown", null, new KeyEventArgs(Keys.Enter));
            b.selectRow(0);
            Assert.Equal(Convert.ToInt32(row["memberNum"]), b.memberNum);
            // Writing the member number into dispMemberNum loads that member into the form, which
            // the asserts below check; Boxes closes any message box this raises.
            Boxes(() => Ctl<Control>(g, "dispMemberNum").Text = b.memberNum.ToString());
            Assert.Equal("T-M1", Ctl<TextBox>(g, "txtMemberID").Text);
            Assert.NotNull(Ctl<PictureBox>(g, "pcbAttach").Image);
            // The button reads "Update" once a member is loaded, so the next save edits the
            // existing row rather than inserting one.
            Assert.Equal("Update", Ctl<Button>(g, "btnSave").Text);
            Ctl<TextBox>(g, "txtFirstName").Text = "Lorenzo";
            Assert.Contains("Member Successfully Processed!", Boxes(() => Call(g, "btnSave_Click", null, EventArgs.Empty)));
            Assert.Equal("Lorenzo", Db.Scalar("SELECT firstName FROM cci00 WHERE memberId='T-M1'"));
            // GetName with "Name" finds the member by the changed first name, which shows that the
            // edit reached the stored row.
            Assert.Equal("T-M1", new GARVEREL.Customer.Adapter.CustomerAdapter().GetName("Name", "Lorenzo").Rows[0]["memberID"]);
            // ToList copies the open forms first, because disposing a form changes
            // Application.OpenForms during the loop.
            foreach (var h in Application.OpenForms.OfType<frmMemberInformation>().ToList()) h.Dispose();
        }

        [Fact]
        public void MemberUnderEighteenOrWithoutMobileIsRefused()
        {
            var f = Filled("T-M2");
            Ctl<DateTimePicker>(f, "dtpBirthDate").Value = DateTime.Today.AddYears(-17);
            Assert.Contains("Please fill the required fields and enter valid information", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            // Exactly eighteen years back, so the second refusal comes from the empty mobile
            // number.
            Ctl<DateTimePicker>(f, "dtpBirthDate").Value = DateTime.Today.AddYears(-18);
            Ctl<TextBox>(f, "txtMobileNo").Text = "";
            Assert.Contains("Please fill the required fields and enter valid information", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM cci00 WHERE memberId='T-M2'"));
            f.Dispose();
        }

        [Fact]
        public void MemberIdAlreadyRegisteredIsNotAddedTwice()
        {
            // A row with the same member id already exists, so the save must fail and the count
            // must stay at one.
            Db.Exec("INSERT INTO cci00 (memberId, lastName, firstName) VALUES ('T-M3', 'Old', 'Entry')");
            var f = Filled("T-M3");
            Assert.Contains("Member failed processing!", Boxes(() => Call(f, "btnSave_Click", null, EventArgs.Empty)));
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM cci00 WHERE memberId='T-M3'"));
            f.Dispose();
        }

        [Fact]
        public void RowHeaderClickOnTheAccountGridOpensNoDatePicker()
        {
            using (var f = Filled("T-M8"))
            {
                // Column index -1 is the row header, and clicking it must leave the DatePicker
                // hidden.
                Call(f, "dgvView_CellClick", null, new DataGridViewCellEventArgs(-1, 0));
                Assert.False(Ctl<DateTimePicker>(f, "DatePicker").Visible);
            }
        }

        [Fact]
        public void FingerprintEnrolmentWithoutReaderCapturesNothing()
        {
            var f = Filled("T-M4");
            Ctl<TextBox>(f, "txtCodeNo").Text = "T-M4";
            Ctl<TextBox>(f, "txtSigLname").Text = "Garcia";
            Ctl<ComboBox>(f, "cboTransType").SelectedValue = "TC";
            // Saving before any finger is captured is refused.
            Assert.Contains("Please complete fingerprint registration before you save", Boxes(() => Call(f, "btnSaveFP_Click", null, EventArgs.Empty)));

            // Yes answers each prompt from the thumb capture; the form then shows "4" in
            // txtRTCount, no thumb image, and no ccfp0 row is written.
            Boxes(() => Call(f, "pbThumb_Click", null, EventArgs.Empty), DialogResult.Yes);
            Assert.Equal("4", Ctl<TextBox>(f, "txtRTCount").Text);
            Assert.Null(Ctl<PictureBox>(f, "pbThumb").Image);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ccfp0 WHERE MemberID='T-M4'"));
            f.Dispose();
        }

        [Fact]
        public void SignatoryWithoutFinishedEnrolmentIsNotSavedWithTheLastOnesTemplates()
        {
            var f = Filled("T-M5");
            // Both templates get the same three bytes, as if a previous signatory had been
            // enrolled; after btnClearFP the save must still be refused once both captures have
            // failed, so these bytes never count as captured.
            f.fpThumb = f.fpIndex = new byte[] { 1, 2, 3 };
            Call(f, "btnClearFP_Click", null, EventArgs.Empty);
            Ctl<TextBox>(f, "txtCodeNo").Text = "T-M5";
            Ctl<TextBox>(f, "txtSigLname").Text = "Reyes";
            Ctl<ComboBox>(f, "cboTransType").SelectedValue = "TC";
            Boxes(() => Call(f, "pbThumb_Click", null, EventArgs.Empty), DialogResult.Yes);
            Boxes(() => Call(f, "pbIndex_Click", null, EventArgs.Empty), DialogResult.Yes);
            Assert.Contains("Please complete fingerprint registration before you save", Boxes(() => Call(f, "btnSaveFP_Click", null, EventArgs.Empty), DialogResult.Yes));
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ccfp0 WHERE MemberID='T-M5'"));
            f.Dispose();
        }

        [Fact]
        public void NextOnTheSignatoryTabMovesToTheFollowingSignatory()
        {
            // Two signatories are stored for T-M6, with 2 by 2 and 3 by 3 PNG images in both
            // finger columns; the image width later tells which one is shown.
            foreach (int size in new[] { 2, 3 })
                using (var bmp = new Bitmap(size, size))
                using (var png = new MemoryStream())
                {
                    bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    Db.Exec("INSERT INTO ccfp0 (MemberID, TransType, LastNameSignatory, RightThumb, RightIndex) VALUES ('T-M6', 'TC', @1, @0, @0)", png.ToArray(), "Size" + size);
                }
            var f = Filled("T-M6");
            var tabs = Ctl<TabControl>(f, "mtMemberInformation");
            // Next is pressed while the signatory tab is selected, so it steps through
            // signatories.
            tabs.SelectedTab = tabs.TabPages["tpSignatory"];
            // One more press than the connection pool holds (100); past the last signatory Next
            // stays on it.
            for (int i = 0; i < 101; i++)
                Assert.Empty(Boxes(() => f.btnNext_Click(null, EventArgs.Empty)));
            // A width of 3 means the 3 by 3 image of the second signatory is shown.
            Assert.Equal(3, Ctl<PictureBox>(f, "pbThumb").Image.Width);
            f.Dispose();
        }
    }
}
