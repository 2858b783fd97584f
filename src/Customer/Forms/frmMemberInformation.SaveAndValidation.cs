/*
 * Moves one member's data between a Member object and this form's controls, checks the entries,
 * and saves them through CustomerAdapter. loadData fills the controls and the linked-accounts
 * grid. btnSave_Click runs the field checks and stores "Add" or "Edit" in the form's Tag, and
 * getInformationToBeSaved reads that Tag to choose between registering and updating. Before the
 * save, getInformationToBeSaved calls copyAndSavePicture, which uses the fileName and sourcePath
 * fields to copy the photo into the "Member's Picture" folder beside the executable and sets
 * newFileName. A successful save replaces this form with a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GARVEREL.General_Information.Class;
using GARVEREL.Customer.Class;
using EventHandler = DPFP.Capture.EventHandler;
using GARVEREL.Customer.Adapter;
using System.Text.RegularExpressions;
using MetroFramework;
using GARVEREL.Customer.Reports;
namespace GARVEREL.Customer.Forms
{
    public partial class frmMemberInformation : MetroFramework.Forms.MetroForm, EventHandler
    {
        // LOAD DATA

        private void loadData(Member ci) //IMPORTANT
        {

            // Fills the controls from the given member. Identity and name fields are set first,
            // outside the try block, so an exception there reaches the caller instead of the
            // message box below.
            txtMemberID.Text = ci.MemberId;
            cmbMemberType.Text = ci.MemberType;
            txtLastName.Text = ci.PersonName.LastName;
            txtFirstName.Text = ci.PersonName.FirstName;
            txtMiddleName.Text = ci.PersonName.MiddleName;
            // A gender other than exactly "MALE" or "FEMALE" leaves both radio buttons as they
            // were.
            if (ci.Gender.Equals("MALE"))
            {
                rdoMale.Checked = true;
            }
            else if (ci.Gender.Equals("FEMALE"))
            {
                rdoFemale.Checked = true;
            }
            // Single is picked by text and the other codes by list position, so 'M', 'W' and 'D'
            // assume the list order in the designer. Any other code, including 'X', leaves the
            // combo unchanged.
            switch (ci.MaritalStatus) // RETRIEVING MARITAL STATUS .... 

            {
                case 'S':
                    cmbMaritalStatus.Text = "Single";
                    break;
                case 'M':
                    cmbMaritalStatus.SelectedIndex = 1;
                    break;
                case 'W':
                    cmbMaritalStatus.SelectedIndex = 2;
                    break;
                case 'D':
                    cmbMaritalStatus.SelectedIndex = 3;
                    break;
            }
            // Any failure from here to the grid binding stops the rest of the filling and shows
            // the exception message. Fields already set keep their new values.
            try
            {

                txtMobileNo.Text = ci.MobileNo;
                txtLandLine.Text = ci.LandlineNo;
                dtpBirthDate.Value = ci.BirthDate;
                txtHouseNo.Text = ci.PersonAddress.HouseNo;
                txtStreet.Text = ci.PersonAddress.Street;
                txtBarangay.Text = ci.PersonAddress.Barangay;
                txtCity.Text = ci.PersonAddress.City;
                txtProvince.Text = ci.PersonAddress.Province;
                txtCountry.Text = ci.PersonAddress.Country;
                txtZipCode.Text = ci.ZipCode;
                bool isSame;
                // CHECKS IF SAME ADDRESS FOR PERMANENT AND MAILING
                isSame = ((ci.PersonAddress.HouseNo == ci.MAAddress.HouseNo)
             && (ci.PersonAddress.Street == ci.MAAddress.Street)
             && (ci.PersonAddress.Barangay == ci.MAAddress.Barangay)
             && (ci.PersonAddress.City == ci.MAAddress.City)
             && (ci.PersonAddress.Province == ci.MAAddress.Province)
             && (ci.PersonAddress.Country == ci.MAAddress.Country)
             && (ci.ZipCode == ci.MAZipCode));

                tglCopyPermanent.Checked = isSame;
                txtMAHouseno.Text = ci.MAAddress.HouseNo;
                txtMAStreet.Text = ci.MAAddress.Street;
                txtMABarangay.Text = ci.MAAddress.Barangay;
                txtMACity.Text = ci.MAAddress.City;
                txtMAProvince.Text = ci.MAAddress.Province;
                txtMACountry.Text = ci.MAAddress.Country;
                txtMAZipcode.Text = ci.MAZipCode;
                txtTinNo.Text = ci.TinNo;
                txtSSSNo.Text = ci.SSSNo;
                txtPagIbig.Text = ci.PagibigNo;
                txtPhilHealth.Text = ci.PhilhealthNo;
                txtBranchCode.Text = ci.BranchCode;
                lblCodeBranch.Text = ci.BranchCode;
                // Disposing the old image releases the file that GDI+ keeps locked while a Bitmap
                // loaded from it is alive. This lets copyAndSavePicture overwrite that file later.
                if (pcbAttach.Image != null)
                {
                    pcbAttach.Image.Dispose();
                    pcbAttach.Image = null;
                    pcbAttach.Refresh();
                }
                // txtPictureName must be set before getPicture, because getPicture builds the file
                // path from that box.
                if (ci.Picture != "")
                {
                    txtPictureName.Text = ci.Picture;
                    getPicture();
                }
                else { txtPictureName.Text = ""; }

                chkisOfw.Checked = ci.IsOFW;


                chkisHauler.Checked = ci.IsHauler;
                cmbMemberStatus.SelectedValue = ci.MembershipStatus;
                cmbEducationLevel.Text = ci.EducLevel;
                cmbEducationStatus.Text = ci.EducStatus;
                txtSchool.Text = ci.School;
                txtSchoolAddress.Text = ci.SchoolAddress;
                txtFrom.Text = ci.YearFrom;
                txtTo.Text = ci.YearTo;
                txtSpouseName.Text = ci.SpouseName;
                // Single ('S') and 'X' records keep the picker's current spouse date. Any other
                // status copies the stored date only when its year is after 1800. This keeps
                // default dates such as DateTime.MinValue out of the picker, which throws when a
                // value falls below its MinDate.
                switch (ci.MaritalStatus)
                {
                    case 'S':
                    case 'X':
                        break;

                    default:
                        if (ci.SpouseBirthDate.Year > 1800)
                        {
                            dtpSpouseBirthDate.Value = ci.SpouseBirthDate;
                        }
                        break;
                }
                chkYoungCoop.Checked = ci.IsYoungCoopRepresentative;
                chkKanego.Checked = ci.isKanegoSosyo;
                txtCardNumber.Text = ci.kanegoCardNumber;
                // The same year guard as for the spouse date keeps a placeholder membership date
                // from being pushed into the picker.
                if (ci.DateMembership.Year > 1800)
                {
                    dtpMembershipDate.Value = ci.DateMembership;
                }

                CustomerAdapter accountAdapter = new CustomerAdapter();
                // With auto-generation off, only the designer's columns are shown. Each column
                // binds to the data property that has its own name, so column names such as
                // ACCOUNT_NO must match the property names returned by getAccountNumber.
                dgvView.AutoGenerateColumns = false;
                foreach (DataGridViewColumn it in dgvView.Columns)
                {
                    it.DataPropertyName = it.Name;
                }
                dgvView.DataSource = accountAdapter.getAccountNumber(ci.MemberId);



            }

            catch (Exception ex)
            {
                // A temporary Form2 owns the error box and is disposed once the box is closed.
                using (Form2 mainform1 = new Form2())
                {
                    MetroMessageBox.Show(mainform1, ex.Message, "Member", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }

        }

        internal void clearForm()
        {
            // Resets by opening a new, empty instance as a child of the same MDI parent and then
            // disposing this one. Nothing should run against this form after the call.
            Form2 mainform = (Form2)this.MdiParent;
            frmMemberInformation a = new frmMemberInformation();
            a.MdiParent = mainform;
            a.Show();
            this.Dispose();
            
        }


        private void getPicture()
        {
            // When txtPictureName holds an absolute path, as stored by getInformationToBeSaved,
            // Path.Combine returns that path unchanged. A bare file name is resolved inside the
            // picture folder.
            string memberPicturePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Member's Picture", txtPictureName.Text);
            try
            {
                if (txtPictureName.Text != string.Empty)
                {
                    // A missing or unreadable file raises an exception, which is shown as "Picture
                    // path not found!" and leaves the picture box empty.
                    pcbAttach.Image = new Bitmap(memberPicturePath);

                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(mainForm, "Picture path not found!", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnSave_Click(object sender, EventArgs e) // IMPORTANT
        {
            // The save mode comes from the button caption. If the caption is neither "Save" nor
            // "Update", the Tag keeps its earlier value and getInformationToBeSaved acts on that.
            if (checkIfEmptyAndValid())
            {
                if (btnSave.Text == "Save")
                {
                    this.Tag = "Add";
                }
                else if (btnSave.Text == "Update")
                {
                    this.Tag = "Edit";
                }
                getInformationToBeSaved();
            }
            else
            {
                // The failed checks have already marked their labels or boxes, so this message
                // only asks the user to look at them.
                MetroMessageBox.Show(mainForm, "Please fill the required fields and enter valid information", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        internal void printCustomerProfile() //IMPORTANT
        {
            // The report is loaded for the member ID currently in the box before the report form
            // is shown as a sibling MDI child.
            Form2 mainform = (Form2)this.MdiParent;
            frmCustomerProfile frmcp = new frmCustomerProfile();
            frmcp.callReport(txtMemberID.Text);
            frmcp.MdiParent = mainform;
            frmcp.Show();


        }

        private void frmMemberInformation_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills both combos from MemberStatus. cmbMemberStatus.SelectedValue then holds
                // StatusNum, which loadData sets and getInformationToBeSaved parses as an int.
                dgvView.DefaultCellStyle.SelectionBackColor = Color.LightGray;
                dgvView.DefaultCellStyle.ForeColor = Color.Black;
                mtMemberInformation.SelectTab(0);
                ms = new MemberStatus();
                cmbMemberStatus.DataSource = ms.GetMemberStatus();
                cmbMemberStatus.DisplayMember = "StatusDesc";
                cmbMemberStatus.ValueMember = "StatusNum";
                cboTransType.DataSource = ms.GetTransactionType();
                cboTransType.DisplayMember = "DescName";
                cboTransType.ValueMember = "TransType";

            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Close is posted through BeginInvoke, so it runs after the Load handler has
                // returned instead of closing the form while it is still loading.
                this.BeginInvoke(new MethodInvoker(Close));
            }
           

        }
        #region "Save to DATABASE"

        public void find()
        {
            //Display FindForm that will ask what client is looking for
            frmCustomerBrowser frm = new frmCustomerBrowser();
            // Shows the browser as a modal dialog. The chosen number is copied to dispMemberNum
            // only when the dialog returns OK, so on cancel the display stays as it was.
            int intMember = 0;
            frm.formName = "frmMemberInformation";
            frm.ShowDialog();
            //After FindForm being close, Retrieve the selected member number.
            if (frm.DialogResult == DialogResult.OK)
            {
                intMember = frm.memberNum;
                dispMemberNum.Text = dispMemberNum.Text = intMember.ToString();
            }
        }

        private void frm_PassValue(string memberNum)
        {
            //Display the value that the browser form returns
            dispMemberNum.Text = memberNum;
        }

        private void getInformationToBeSaved()
        {
            // HA GETIN ANG TANAN TEXTBOX KAG REFERENCE AN
            Member ci = new Member();
            // Rebuilds a full Member from the controls, with new Name and Address objects, so
            // nothing carries over from the member passed to loadData.
            ci.MemberId = txtMemberID.Text;
            ci.MemberType = cmbMemberType.Text;
            ci.PersonName = new Name();
            ci.PersonName.LastName = txtLastName.Text;
            ci.PersonName.FirstName = txtFirstName.Text;
            ci.PersonName.MiddleName = txtMiddleName.Text;
            // SuffixName is taken from lblCardNumber, not from a name box.
            ci.PersonName.SuffixName = lblCardNumber.Text;
            if (rdoMale.Checked)
            {
                ci.Gender = "MALE";
            }
            else if (rdoFemale.Checked)
            {
                ci.Gender = "FEMALE";
            }
            // The status code is the first letter of the combo text, so "Single" gives 'S', which
            // matches the case in loadData. This runs only after checkMaritalStatusIfEmpty has
            // passed, so the text is not empty.
            ci.MaritalStatus = cmbMaritalStatus.Text[0];
            ci.MobileNo = txtMobileNo.Text;
            ci.LandlineNo = txtLandLine.Text;
            ci.BirthDate = dtpBirthDate.Value;
            ci.PersonAddress = new Address();
            ci.PersonAddress.HouseNo = txtHouseNo.Text;
            ci.PersonAddress.Street = txtStreet.Text;
            ci.PersonAddress.Barangay = txtBarangay.Text;
            ci.PersonAddress.City = txtCity.Text;
            ci.PersonAddress.Province = txtProvince.Text;
            ci.PersonAddress.Country = txtCountry.Text;
            ci.ZipCode = txtZipCode.Text;
            ci.MAAddress = new Address();
            ci.MAAddress.HouseNo = txtMAHouseno.Text;
            ci.MAAddress.Street = txtMAStreet.Text;
            ci.MAAddress.Barangay = txtMABarangay.Text;
            ci.MAAddress.City = txtMACity.Text;
            ci.MAAddress.Province = txtMAProvince.Text;
            ci.MAAddress.Country = txtMACountry.Text;
            ci.MAZipCode = txtMAZipcode.Text;
            ci.TinNo = txtTinNo.Text;
            ci.SSSNo = txtSSSNo.Text;
            ci.PhilhealthNo = txtPhilHealth.Text;
            ci.PagibigNo = txtPagIbig.Text;
            ci.BranchCode = lblCodeBranch.Text;

            // PAG SAVE KAG PICTURE SA SANG MEMBER FOLDER AND MA SAVE ANG PATH SA DATABASE 

            const string memberPicturePath = "Member's Picture";

            // copyAndSavePicture must run first, because it sets newFileName, which the stored
            // path uses. With no picture name, Picture keeps whatever value a new Member starts
            // with.
            if (txtPictureName.Text != "")
            {
                copyAndSavePicture();
                string executablePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                // The database stores the full absolute path. getPicture later combines it with
                // the folder again, and Path.Combine keeps an absolute last argument as it is.
                ci.Picture = System.IO.Path.Combine(executablePath, memberPicturePath, newFileName);
            }

            ci.IsOFW = chkisOfw.Checked;
            ci.DateMembership = dtpMembershipDate.Value;
            // This relies on the data binding in the Load handler, where SelectedValue is a
            // StatusNum. A value that is not numeric throws a FormatException.
            ci.MembershipStatus = int.Parse(cmbMemberStatus.SelectedValue.ToString());
            ci.EducLevel = cmbEducationLevel.Text;
            ci.EducStatus = cmbEducationStatus.Text;
            ci.School = txtSchool.Text;
            ci.SchoolAddress = txtSchoolAddress.Text;
            ci.YearFrom = txtFrom.Text;
            ci.YearTo = txtTo.Text;
            ci.SpouseName = txtSpouseName.Text;
            ci.SpouseBirthDate = dtpSpouseBirthDate.Value;
            ci.IsYoungCoopRepresentative = chkYoungCoop.Checked;
            ci.isKanegoSosyo = chkKanego.Checked;
            ci.kanegoCardNumber = txtCardNumber.Text;
            ci.IsHauler = chkisHauler.Checked;

            bool isSuccessfull = false;
            #region "Member Account"
            List<Member> lstAcct = new List<Member>();
            // Builds one Member per grid row, each carrying this member's ID. A cell is read only
            // when its displayed text is not empty, so a blank hauling date, type or account
            // number leaves that property at its default.
            foreach (DataGridViewRow rows in dgvView.Rows)
            {
                Member mm = new Member();
                mm.MemberId = txtMemberID.Text;

                if (!String.IsNullOrEmpty(rows.Cells["HAULING_DATE"].EditedFormattedValue.ToString()))
                    mm.HaulingDate = Convert.ToDateTime(rows.Cells["HAULING_DATE"].Value);

                if (!String.IsNullOrEmpty(rows.Cells["TRANS_TYPE"].EditedFormattedValue.ToString()))
                    mm.Prefix = (rows.Cells["TRANS_TYPE"].Value.ToString());

                if (!String.IsNullOrEmpty(rows.Cells["ACCOUNT_NO"].EditedFormattedValue.ToString()))
                    mm.AccountNumber = rows.Cells["ACCOUNT_NO"].Value.ToString();

                lstAcct.Add(mm);

            }

            #endregion

            CustomerAdapter memberAdapter = new CustomerAdapter();
            int Memnum = 0;
            // A new member is registered only when withYoungCoopRep returns false and no member
            // with this ID exists. Otherwise the save counts as failed and shows the same failure
            // message as a database error.
            if (this.Tag.ToString() == "Add")
            {
                bool haveJMB = !memberAdapter.withYoungCoopRep(ci);
                bool notExisting = !memberAdapter.IsMemberExisting(txtMemberID.Text);

                if ((haveJMB && notExisting))
                {

                    isSuccessfull = memberAdapter.registerNewMember(ci, out Memnum, lstAcct);
                }
                else
                {
                    isSuccessfull = false;
                }
            }

            else if (this.Tag.ToString() == "Edit")
                isSuccessfull = memberAdapter.updateMemberInfo(ci, lstAcct);
            // On success the form is replaced by a fresh instance through clearForm. On failure
            // the entries stay in place so they can be corrected.
            if (isSuccessfull)
            {
                MetroMessageBox.Show(mainForm, "Member Successfully Processed!", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
            else
            { MetroMessageBox.Show(mainForm, "Member failed processing!", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Error); }

        #endregion
        }
        void copyAndSavePicture()
        {
            const string memberPicturePath = "Member's Picture";

            string executablePath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);


            // A non-null fileName means a new file was chosen. It is renamed to "garverel-" plus
            // the member ID, keeping its extension. Otherwise the current picture name is kept as
            // it is.
            if (this.fileName != null)
            {
                // When a new file has been chosen, it is renamed to "garverel-" plus the member ID,
                // keeping the original extension. For example, ID 123 with photo.jpg becomes
                // garverel-123.jpg.
                newFileName = "garverel-" + txtMemberID.Text + System.IO.Path.GetExtension(fileName);
            }

            else
            {
                newFileName = txtPictureName.Text;
            }
            // When newFileName is an absolute path, such as one read back from the database,
            // Combine returns it unchanged and the copy target is that same path.
            string destinationPath = System.IO.Path.Combine(executablePath, memberPicturePath, newFileName);
            // HA CHECKIN KUNG ANLAY YA ANG SOURCEPATH

            if (this.sourcePath != null)
            {
                // The copy happens only when a source was chosen. The last argument lets it
                // overwrite an existing file with the same name.
                System.IO.File.Copy(this.sourcePath, destinationPath, true);
            }




        }

        // CHECKING BEFORE SAVING TO DATABASE

        private bool checkIfEmptyAndValid()
        {
            // The non-short-circuit & runs every check even after one fails, so all faulty fields
            // are marked in one click. For example, an empty first name and an empty mobile number
            // both turn red, and the method returns false.
            return checkSpouseIfEmpty() &

                checkCountryIfEmpty() &
                checkProvinceIfEmpty() &
                checkCityIfEmpty() &
                checkBarangayIfEmpty() &

     checkAgeIfValid() &
                checkMaritalStatusIfEmpty() &
                checkGenderIfEmpty() &
                checkFirstNameIfEmpty() &
                checkLastNameIfEmpty() &
                checkMemberTypeIfEmpty() &
                checkMemberIDIfEmpty() &
                checkCardNumberIfEmpty() &
                checkMobileNoIfEmpty();
        }
        // MOBILE NUM
        private bool checkMobileNoIfEmpty()
        {
            // Each empty check follows the same pattern: mark the label or box and return false,
            // or restore the normal colours and return true. An ID or name made only of spaces
            // still passes.
            if (txtMobileNo.Text == "")
            {

                lblMobileNo.ForeColor = Color.Red;
                lblMobileNo.BackColor = Color.LightYellow;
                return false;
            }
            lblMobileNo.ForeColor = Color.Black;
            lblMobileNo.BackColor = Color.White;
            return true;

        }
        // MEMBER ID 
        private bool checkMemberIDIfEmpty()
        {
            if (txtMemberID.Text == "")
            {

                lblMemberID.ForeColor = Color.Red;
                txtMemberID.BackColor = Color.LightYellow;
                return false;
            }
            lblMemberID.ForeColor = Color.Black;
            txtMemberID.BackColor = Color.White;
            return true;

        }
        // MEMBER TYPE
        private bool checkMemberTypeIfEmpty()
        {
            // An index of -1 means no list item is selected, so text typed into the combo without
            // matching an item still fails.
            if (cmbMemberType.SelectedIndex == -1)
            {

                lblMemberType.ForeColor = Color.Red;
                cmbMemberType.BackColor = Color.LightYellow;
                return false;
            }
            lblMemberType.ForeColor = Color.Black;


            return true;

        }
        // FIRST NAME
        private bool checkFirstNameIfEmpty()
        {
            if (txtFirstName.Text == "")
            {

                lblFirstName.ForeColor = Color.Red;
                txtFirstName.BackColor = Color.LightYellow;
                return false;
            }
            lblFirstName.ForeColor = Color.Black;

            return true;

        }
        // LAST NAME
        private bool checkLastNameIfEmpty()
        {
            // This check also moves focus to the last-name box.
            if (txtLastName.Text == "")
            {

                txtLastName.BackColor = Color.LightYellow;
                txtLastName.Focus();
                return false;
            }


            return true;

        }


        // GENDER 
        private bool checkGenderIfEmpty()
        {

            if (!rdoMale.Checked && !rdoFemale.Checked)
            {
                lblGender.ForeColor = Color.Red;
                return false;
            }

            lblGender.ForeColor = Color.Black;
            return true;

        }


        //MARITAL STATUS

        private bool checkMaritalStatusIfEmpty()
        {
            if (cmbMaritalStatus.SelectedIndex == -1)
            {

                lblMaritalStatus.ForeColor = Color.Red;
                cmbMaritalStatus.BackColor = Color.LightYellow;
                return false;
            }
            lblMaritalStatus.ForeColor = Color.Black;


            return true;
        }
        //AGE  
        private bool checkAgeIfValid()
        {
            int age;
            // Age is the year difference minus one when this year's birthday is still ahead. &&
            // binds tighter than ||, so the second test reads "same month and later day". For
            // someone whose birthday is tomorrow and who was born eighteen years ago, the
            // difference is 18, the day test subtracts one, giving 17, and the check fails.
            age = DateTime.Now.Year - dtpBirthDate.Value.Year;

            if (dtpBirthDate.Value.Month > DateTime.Now.Month || dtpBirthDate.Value.Month == DateTime.Now.Month && dtpBirthDate.Value.Day > DateTime.Now.Day)
            {
                age--;
            }
            if (age >= 18)
            {
                lblBirthDate.ForeColor = Color.Black;
                return true;
            }
            lblBirthDate.ForeColor = Color.Red;
            dtpBirthDate.Focus();
            return false;


        }
        // BARANGAY
        private bool checkBarangayIfEmpty()
        {
            if (txtBarangay.Text == "")
            {

                lblBarangay.ForeColor = Color.Red;
                return false;
            }
            lblBarangay.ForeColor = Color.Black;


            return true;
        }
        // CITY
        private bool checkCityIfEmpty()
        {
            if (txtCity.Text == "")
            {

                lblCity.ForeColor = Color.Red;

                return false;
            }
            lblCity.ForeColor = Color.Black;

            return true;
        }
        // PROVINCE
        private bool checkProvinceIfEmpty()
        {
            if (txtProvince.Text == "")
            {

                lblProvince.ForeColor = Color.Red;
                return false;
            }
            lblProvince.ForeColor = Color.Black;

            return true;
        }
        // COUNTRY
        private bool checkCountryIfEmpty()
        {
            if (txtCountry.Text == "")
            {

                lblCountry.ForeColor = Color.Red;
                return false;
            }
            lblCountry.ForeColor = Color.Black;
            return true;
        }
        // ZIPCODE
        private bool checkZipcodeIfEmpty()
        {
            if (txtZipCode.Text == "")
            {

                lblZipCode.ForeColor = Color.Red;
                return false;
            }
            lblZipCode.ForeColor = Color.Black;
            return true;
        }

        //MAILING ADDRESS

        private bool checkMABarangayIfEmpty()
        {
            if (txtMABarangay.Text == "")
            {

                lblMABarangay.ForeColor = Color.Red;
                return false;
            }
            lblMABarangay.ForeColor = Color.Black;
            return true;
        }
        private bool checkMACityIfEmpty()
        {
            if (txtMACity.Text == "")
            {

                lblMACity.ForeColor = Color.Red;
                return false;
            }
            lblMACity.ForeColor = Color.Black;
            return true;
        }
        private bool checkMAProvinceIfEmpty()
        {
            if (txtMAProvince.Text == "")
            {

                lblMAProvince.ForeColor = Color.Red;
                return false;
            }
            lblMAProvince.ForeColor = Color.Black;
            return true;
        }
        private bool checkMACountryIfEmpty()
        {
            if (txtMACountry.Text == "")
            {

                lblMACountry.ForeColor = Color.Red;
                return false;
            }
            lblMACountry.ForeColor = Color.Black;
            return true;
        }
        private bool checkMAZipcodeIfEmpty()
        {
            if (txtMAZipcode.Text == "")
            {

                lblMAZipcode.ForeColor = Color.Red;
                return false;
            }
            lblMAZipcode.ForeColor = Color.Black;
            return true;

        }
        // Education Level
        private bool checkEducLevelIFEmpty()
        {
            if (cmbEducationLevel.SelectedIndex == -1)
            {

                lblEducationLevel.ForeColor = Color.Red;

                return false;
            }
            lblEducationLevel.ForeColor = Color.Black;

            return true;
        }
        private bool checkEducStatusIfEmpty()
        {
            // The education checks apply only when the level is not "None". With "None" they reset
            // their label and pass.
            if (cmbEducationLevel.Text != "None")
            {
                if (cmbEducationStatus.SelectedIndex == -1)
                {

                    lblEducationStatus.ForeColor = Color.Red;
                    return false;
                }
                lblEducationStatus.ForeColor = Color.Black;
                return true;
            }
            lblEducationStatus.ForeColor = Color.Black;
            return true;
        }
        private bool checkSchoolIfEmpty()
        {
            if (cmbEducationLevel.Text != "None")
            {

                if (txtSchool.Text == "")
                {

                    lblSchool.ForeColor = Color.Red;
                    return false;
                }
                lblSchool.ForeColor = Color.Black;

                return true;
            }
            lblSchool.ForeColor = Color.Black;
            return true;
        }
        private bool checkSchoolAddressIfEmpty()
        {
            if (cmbEducationLevel.Text != "None")
            {
                if (txtSchoolAddress.Text == "")
                {

                    lblSchoolAddress.ForeColor = Color.Red;
                    return false;
                }
                lblSchoolAddress.ForeColor = Color.Black;

                return true;
            }
            lblSchoolAddress.ForeColor = Color.Black;
            return true;
        }
        private bool checkYearFromIfEmpty()
        {
            if (cmbEducationLevel.Text != "None")
            {
                if (txtFrom.Text == "")
                {

                    lblFrom.ForeColor = Color.Red;
                    return false;
                }
                lblFrom.ForeColor = Color.Black;

                return true;
            }
            lblFrom.ForeColor = Color.Black;
            return true;
        }
        private bool checkYearToIfEmpty()
        {
            if (cmbEducationLevel.Text != "None")
            {
                if (txtTo.Text == "")
                {

                    lblTo.ForeColor = Color.Red;
                    return false;
                }
                lblTo.ForeColor = Color.Black;
                return true;

            }
            lblTo.ForeColor = Color.Black;
            return true;
        }
        //SPOUSE
        private bool checkSpouseIfEmpty()
        {
            // A spouse name is required only when a status other than Single is chosen. An empty
            // status is left to checkMaritalStatusIfEmpty.
            if (cmbMaritalStatus.Text != "Single" && cmbMaritalStatus.Text != "")
            {
                if (txtSpouseName.Text == "")
                {

                    lblSpouseName.ForeColor = Color.Red;
                    txtSpouseName.BackColor = Color.LightYellow;
                    return false;
                }
                lblSpouseName.ForeColor = Color.Black;

                return true;
            }
            lblSpouseName.ForeColor = Color.Black;
            return true;

        }
        private void txtMemberID_Leave(object sender, EventArgs e)
        {
            // Re-runs the ID check when the box loses focus, so the highlight updates before Save
            // is pressed.
            checkMemberIDIfEmpty();
        }
    }
}
