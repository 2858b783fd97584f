/*
 * Adds a new young cooperative member or updates a loaded one in a MetroFramework form. The form's
 * Tag ("Add" or "Edit") and the Save button caption ("Save" or "Update") decide which adapter call
 * a save leads to. Next and Previous move a numeric cursor shown in dispMemberNum, load the record
 * the adapter returns into the controls, and switch to edit mode. Saving validates the controls,
 * copies a browsed picture into a "Member's Picture" folder beside the executable, builds a
 * YoungCooperative and hands it to YoungCoopAdapter. A successful save replaces this form with a
 * fresh one, and the picture fields are shared between browsing, loading and saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Adapter;
using GARVEREL.General_Information.Class;

namespace GARVEREL.Customer.Forms
{
    public partial class frmYoungCoop : MetroForm
    {
        /// <summary>
        /// Bare name, with no folder, of a picture chosen through Browse. It is null when the
        /// picture came from a loaded record, which tells copyAndSavePicture to keep the stored
        /// name.
        /// </summary>
        string fileName;
        /// <summary>
        /// Name the picture is saved under. copyAndSavePicture sets it, and getInformationToBeSaved
        /// reads it right after into the record.
        /// </summary>
        string newFileName;
        /// <summary>
        /// Full path of the browsed picture file. copyAndSavePicture copies from here only when it
        /// is not null.
        /// </summary>
        string sourcePath;
        /// <summary>
        /// Record number passed by ref to the adapter in navigate. The value the adapter leaves
        /// here replaces the displayed number.
        /// </summary>
        int memberNum;
        MemberStatus ms;

        /// <summary>
        /// Owner passed to every MetroMessageBox.Show call. It is a separate instance created with
        /// this form, not the MdiParent that clearForm reads.
        /// </summary>
        Form2 mainForm = new Form2();

        public frmYoungCoop()
        {
            InitializeComponent();

            // Tag must be set before writeMode, which reads it to pick the button caption and
            // whether the member ID can be typed.
            this.Tag = "Add";
           
            writeMode();
        }

        /// <summary>
        /// Disables most input controls so a loaded record is shown without editing. Its only
        /// caller is navigate, and navigate's callers run writeMode right after, so the controls
        /// end up enabled again.
        /// </summary>
        private void readMode()
        {
            txtMemberID.Enabled =
            cmbMemberType.Enabled =
            txtLastName.Enabled =
            txtFirstName.Enabled =
            txtMiddleName.Enabled =
            txtMiddleName.Enabled =
            pnlGender.Enabled = 
            txtReligion.Enabled =
            txtEmail.Enabled =
            txtSchool.Enabled =
            txtSchoolAddress.Enabled =
            txtHouseNo.Enabled =
            txtStreet.Enabled =
            txtBarangay.Enabled =
            txtCity.Enabled =
            txtProvince.Enabled =
            txtCountry.Enabled =

            txtFatherLastName.Enabled =
            txtFatherFirstName.Enabled =
            txtFatherMiddleName.Enabled =
            txtFatherOccupation.Enabled =
            txtFatherContact.Enabled =
            dtpFatherBirthdate.Enabled = 

            txtMotherLastName.Enabled =
            txtMotherFirstName.Enabled =
            txtMotherMiddleName.Enabled =
            txtMotherOccupation.Enabled =
            txtMotherContact.Enabled =
            dtpMotherBirthdate.Enabled =

            chkHogRaising.Enabled =
            chkMiniMart.Enabled =
            chkRiceProduction.Enabled =
            chkPoultry.Enabled =
            chkOthers.Enabled =
            txtSpecify.Enabled = false;

            
        }

        private void writeMode()
        {
           
            // The result is not used here. The call runs every check for its side effects, so on a
            // blank new form the labels of empty required fields turn red before the user types.
            checkIfEmptyAndValid();

            if (this.Tag.ToString() == "Add")
            {
                btnSave.Text = "Save";
                txtMemberID.Enabled = true;
            }
            else if (this.Tag.ToString() == "Edit")
            {
                btnSave.Text = "Update";
                    txtMemberID.Enabled = false;
            }

            // This chained assignment runs after the branch above, so txtMemberID is set from
            // the tag again here and stays disabled in edit mode.
            txtMemberID.Enabled = this.Tag.ToString() != "Edit";
            cmbMemberType.Enabled =
            txtLastName.Enabled =
            txtFirstName.Enabled =
            txtMiddleName.Enabled =
            txtMiddleName.Enabled =
            txtSuffixName.Enabled = 
            dtpBirthDate.Enabled =
            pnlGender.Enabled =
            txtReligion.Enabled =
            txtMobileNo.Enabled =
            txtLandLine.Enabled =
            txtEmail.Enabled =
            txtSchool.Enabled =
            txtSchoolAddress.Enabled =
            txtHouseNo.Enabled =
            txtStreet.Enabled =
            txtBarangay.Enabled =
            txtCity.Enabled =
            txtProvince.Enabled =
            txtCountry.Enabled =
            txtZipCode.Enabled =

            txtFatherLastName.Enabled =
            txtFatherFirstName.Enabled =
            txtFatherMiddleName.Enabled =
            txtFatherOccupation.Enabled =
            txtFatherContact.Enabled =
            dtpFatherBirthdate.Enabled =

            txtMotherLastName.Enabled =
            txtMotherFirstName.Enabled =
            txtMotherMiddleName.Enabled =
            txtMotherOccupation.Enabled =
            txtMotherContact.Enabled =
            dtpMotherBirthdate.Enabled =

            chkHogRaising.Enabled =
            chkMiniMart.Enabled =
            chkRiceProduction.Enabled =
            chkPoultry.Enabled =
            chkOthers.Enabled =
            txtSpecify.Enabled = true;


            // Rebuilds the right-click menu for write mode, which offers Next and Previous but no
            // Edit.
            setContextMenu("write");

            //Requied fields
            txtFirstName.WaterMarkColor =
            txtLastName.WaterMarkColor =
            txtBarangay.WaterMarkColor =
            txtCity.WaterMarkColor =
            txtProvince.WaterMarkColor =
            txtCountry.WaterMarkColor =
            txtZipCode.WaterMarkColor = Color.Red;

        }

        /// <summary>
        /// Builds a fresh ContextMenuStrip on each call and assigns it to the form, replacing the
        /// previous one. "read" adds Next, Previous and Edit, "write" adds only Next and Previous,
        /// and any other string leaves the menu empty. The items reuse the buttons' click handlers.
        /// </summary>
        private void setContextMenu(string mode)
        {

            ContextMenuStrip cms = new ContextMenuStrip();

            ToolStripMenuItem next = new ToolStripMenuItem("Next");
            ToolStripMenuItem previous = new ToolStripMenuItem("Previous");
            ToolStripMenuItem edit = new ToolStripMenuItem("Edit");

            next.Click += new EventHandler(btnNext_Click);
            previous.Click += new EventHandler(btnPrevious_Click);
            edit.Click += new EventHandler(btnEdit_Click);

            if (mode == "read")
                cms.Items.AddRange(new ToolStripItem[] { next, previous, edit });
            else if (mode == "write")
                cms.Items.AddRange(new ToolStripItem[] { next, previous });

            ContextMenuStrip = cms;

            // Edit is disabled while the member ID box holds NM00000. In write mode the item is
            // never added, so this only has an effect in read mode.
            if (txtMemberID.Text == "NM00000")
            {
                edit.Enabled = false;
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // This is the same NM00000 guard as the menu: for that ID the click does nothing.
            if (txtMemberID.Text != "NM00000")
            {
                Tag = "Edit";
                writeMode();
            }
        }

        /// <summary>
        /// Copies every field of yc into the controls, then resets the picture state so a later
        /// save treats the picture as the record's own. navigate clears cmbMemberType's selection
        /// before this sets its Text.
        /// </summary>
        void loadData(YoungCooperative yc)
        {
          
            cmbMemberType.Text = yc.MemberType;
            txtMemberID.Text = yc.MemberId;
            txtLastName.Text = yc.PersonName.LastName;
            txtFirstName.Text = yc.PersonName.FirstName;
            txtMiddleName.Text = yc.PersonName.MiddleName;
            txtSuffixName.Text = yc.PersonName.SuffixName;
            dtpBirthDate.Value = DateTime.Parse(yc.BirthDate.ToString());

            // Gender is matched against "MALE" and "FEMALE" after ToUpper, so "female" checks
            // Female. Any other value leaves both radio buttons as they were, which can keep the
            // previous record's choice.
            if (yc.Gender.Equals('M') || (yc.Gender.ToUpper() == "MALE"))
            {
                rdoMale.Checked = true;
            }
            else if (yc.Gender.Equals('F') || (yc.Gender.ToUpper() == "FEMALE"))
            {
                rdoFemale.Checked = true;
            }
          
            txtReligion.Text = yc.Religion;
            txtMobileNo.Text = yc.MobileNo;
            txtLandLine.Text = yc.LandlineNo;
            txtEmail.Text = yc.Email;
            txtSchool.Text = yc.School;
            txtSchoolAddress.Text = yc.SchoolAddress;
            txtHouseNo.Text = yc.PersonAddress.HouseNo;
            txtStreet.Text = yc.PersonAddress.Street;
            txtBarangay.Text = yc.PersonAddress.Barangay;
            txtCity.Text = yc.PersonAddress.City;
            txtProvince.Text = yc.PersonAddress.Province;
            txtCountry.Text = yc.PersonAddress.Country;
            txtZipCode.Text = yc.ZipCode;
            txtBranchCode.Text = yc.BranchCode;

            txtFatherLastName.Text = yc.FatherName.LastName;
            txtFatherFirstName.Text = yc.FatherName.FirstName;
            txtFatherMiddleName.Text = yc.FatherName.MiddleName;
            txtFatherOccupation.Text = yc.FatherOccupation;
            txtFatherContact.Text = yc.FatherContact;
            dtpFatherBirthdate.Value = yc.FatherDOB;

            txtMotherLastName.Text = yc.MotherName.LastName ;
            txtMotherFirstName.Text = yc.MotherName.FirstName;
            txtMotherMiddleName.Text = yc.MotherName.MiddleName;
            txtMotherOccupation.Text = yc.MotherOccupation;
            txtMotherContact.Text = yc.MotherContact;
            dtpMotherBirthdate.Value = yc.MotherDOB;

            chkHogRaising.Checked = yc.HogRaising;
            chkMiniMart.Checked = yc.MiniMart;
            chkRiceProduction.Checked = yc.RiceProduction;
            chkPoultry.Checked = yc.Poultry;
            chkOthers.Checked = yc.Others;
            txtSpecify.Text = yc.Specify;


            // Clearing these marks the picture as coming from the record. copyAndSavePicture will
            // then keep txtPictureName's text as the file name and skip the copy.
            fileName = null;
            sourcePath = null;

            // The previous bitmap is disposed before the next record's picture loads, so it stops
            // holding its memory and the file it was read from.
            if (pcbAttach.Image != null)
            {
                pcbAttach.Image.Dispose();
                pcbAttach.Image = null;
                pcbAttach.Refresh();
            }

            // A record with a picture name loads the file through getPicture. An empty name clears
            // the name box and leaves the picture box empty.
            if (yc.Picture != "")
            {
                txtPictureName.Text = yc.Picture;
                getPicture();
            }
            else
            {
                txtPictureName.Text = "";
            }

        }

        /// <summary>
        /// Loads the picture named in txtPictureName from the "Member's Picture" folder next to the
        /// executable. Any failure, such as a missing file, shows a message and leaves the picture
        /// box unchanged (empty when called from loadData).
        /// </summary>
        void getPicture()
        {

            var path = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Member's Picture",
                                        txtPictureName.Text);

            try
            {
                if (txtPictureName.Text != string.Empty)
                {
                    pcbAttach.Image = new Bitmap(path);
                }
            }
            catch (Exception)
            {
                MetroMessageBox.Show(mainForm, "Picture path not found!", "Member Information",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

        }

        // For navigation
        public void btnPrevious_Click(object sender, EventArgs e)
        {
            // navigate ends in readMode, but this handler then switches to Edit and writeMode. The
            // loaded record is therefore left editable, with the button reading Update, even when
            // navigate found no record.
            navigate("-");
            Tag = "Edit";
            writeMode();
        }

        /// <summary>
        /// Uses the number shown in dispMemberNum as a cursor: "-" subtracts one, "+" adds one, and
        /// any other string reloads the current number. Convert.ToInt32 throws if the display text
        /// is not numeric.
        /// </summary>
        void navigate(string operand)
        {
            YoungCooperative yc = new YoungCooperative();
            YoungCoopAdapter adapter = new YoungCoopAdapter();

            if (operand == "-")
            {
                dispMemberNum.Text = (Convert.ToInt32(dispMemberNum.Text) - 1).ToString();
            }
            else if (operand == "+")
            {
                dispMemberNum.Text = (Convert.ToInt32(dispMemberNum.Text) + 1).ToString();
            }

            memberNum = Convert.ToInt32(dispMemberNum.Text);
            // The adapter receives the number by ref and may change it, and the display is then
            // set from that value. For example, display 5 with "+" asks for 6, and whatever number
            // the adapter leaves in memberNum is shown.
            yc = adapter.getAllInfo(ref memberNum);

            dispMemberNum.Text = memberNum.ToString();

            // When no record is found the message shows and the controls keep the previous data,
            // but the display already holds the new number.
            if (yc == null)
            {
                MetroMessageBox.Show(mainForm, "No Data", "No Data",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            cmbMemberType.SelectedIndex = -1;
            loadData(yc);
            readMode();
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            navigate("+");
            Tag = "Edit";
            writeMode();
        }

        /// <summary>
        /// Validation runs in order (member type, then age for that type, then the full check) and
        /// stops at the first failure with its own message. Only when all pass does the button
        /// caption decide between Add and Edit. Exceptions that getInformationToBeSaved rethrows
        /// end in the catch below and show their message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Tuple<string, int, int> _ageRestriction = null;

                if (cmbMemberType.SelectedIndex < 0)
                {
                    MetroMessageBox.Show(mainForm, "Please select member type.", "Member Information",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbMemberType.Focus();

                }
                else if (checkAgeIfValid(ref _ageRestriction) == false)
                {
                    // checkAgeIfValid fills _ageRestriction only when the birth date is outside
                    // the matched range. It supplies the type and its bounds, giving for example
                    // "Age must be 10 to 17 for Regular members."
                    MetroMessageBox.Show(mainForm, string.Format("Age must be {0} to {1} for {2} members.", 
                        _ageRestriction.Item2, _ageRestriction.Item3, _ageRestriction.Item1), "Member Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (checkIfEmptyAndValid() == false)
                {
                    MetroMessageBox.Show(mainForm, "Please fill the required fields and enter valid information", "Member Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The caption set by writeMode decides the mode here, so Tag is brought back
                    // in line with it before saving.
                    if (btnSave.Text == "Save")
                    {
                        Tag = "Add";
                    }
                    else if (btnSave.Text == "Update")
                    {
                        Tag = "Edit";
                    }

                    getInformationToBeSaved();
                }

            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the non-short-circuit &amp; so every check runs and every label is recolored, not
        /// just those up to the first failure. Each failing check also calls Focus, so the last
        /// failing one in this list that can take focus keeps it. With an empty zip code and an
        /// empty first name, focus ends on the first name box.
        /// </summary>
        bool checkIfEmptyAndValid()
        {
            Tuple<string, int, int> _ageRestriction = null;

            if (checkZipcodeIfEmpty() &
            checkCountryIfEmpty() &
            checkProvinceIfEmpty() &
            checkCityIfEmpty() &
            checkBarangayIfEmpty() &
            checkAgeIfValid(ref _ageRestriction) &
             checkGenderIfEmpty() &
            checkFirstNameIfEmpty() &
            checkLastNameIfEmpty() &
            checkMemberTypeIfEmpty() &
            checkMemberIDIfEmpty())
                return true;

            return false;


        }
        /// <summary>
        /// An empty member ID turns the label red and takes focus. Any other text, including
        /// whitespace, passes and resets the label to black.
        /// </summary>
        bool checkMemberIDIfEmpty()
        {
            if (txtMemberID.Text == "")
            {
                lblMemberID.ForeColor = Color.Red;
                txtMemberID.Focus();
                return false;

            }
            else
            {
                lblMemberID.ForeColor = Color.Black;
                return true;
            }
        }
        bool checkMemberTypeIfEmpty()
        {
            if (cmbMemberType.SelectedIndex == -1)
            {

                lblMemberType.ForeColor = Color.Red;
                cmbMemberType.Focus();
                return false;

            }
            else
            {
                lblMemberType.ForeColor = Color.Black;
                return true;
            }
        }
        /// <summary>
        /// An empty first name only moves focus; no label changes color. The last name check below
        /// works the same way.
        /// </summary>
        bool checkFirstNameIfEmpty()
        {
            if (txtFirstName.Text == "")
            {
                txtFirstName.Focus();
                return false;

            }
            return true;
        }
        bool checkLastNameIfEmpty()
        {
            if (txtLastName.Text == "")
            {
                txtLastName.Focus();
                return false;

            }
            return true;
        }
        /// <summary>
        /// Passes when either radio button is checked; otherwise the gender label turns red.
        /// </summary>
        bool checkGenderIfEmpty()
        {
            if (!rdoMale.Checked && !rdoFemale.Checked)
            {
                lblGender.ForeColor = Color.Red;
                return false;
            }
            else
            {
                lblGender.ForeColor = Color.Black;
                return true;
            }
        }
        /// <summary>
        /// Checks the birth date against the range for the member type text: Regular is 10 to 17
        /// and Associate is 0 to 9, both inclusive. A type not in the list returns false without
        /// touching the label or _ageRestriction.
        /// </summary>
        bool checkAgeIfValid(ref Tuple<string, int, int> _ageRestriction)
        {
            List<Tuple<string, int, int>> ageRestrictions = new List<Tuple<string, int, int>>();
            ageRestrictions.Add(new Tuple<string, int, int>("Regular", 10, 17));
            ageRestrictions.Add(new Tuple<string, int, int>("Associate", 0 , 9));

            bool isAgeValid = false;
            int age = 0;
            var matchedRestriction =  ageRestrictions.Find(n =>  n.Item1 == cmbMemberType.Text);
          
            if (matchedRestriction == null)
                isAgeValid = false;
            else
            {
                // Age is the difference of calendar years only, so month and day are ignored.
                // Someone born in December counts as 10 on the first of January ten years later,
                // although a day-exact age would be 9.
                age = DateTime.Now.Year - dtpBirthDate.Value.Year;

                if (matchedRestriction.Item2 <= age && matchedRestriction.Item3 >= age)
                {
                    lblBirthDate.ForeColor = Color.Black;
                    isAgeValid = true;
                }
                else
                {
                    // Set only on failure, so the caller's value stays null when the age fits.
                    _ageRestriction = matchedRestriction;
                    lblBirthDate.ForeColor = Color.Red;
                    isAgeValid = false;
                }

            }

            return isAgeValid;
        }
        /// <summary>
        /// An empty barangay only gets focus, and a filled one resets its text color to black.
        /// City, province, country and zip code below follow the same pattern.
        /// </summary>
        bool checkBarangayIfEmpty()
        {
            if (txtBarangay.Text == "")
            {
                txtBarangay.Focus();

                return false;
            }
            txtBarangay.ForeColor = Color.Black;
            return true;
        }
        bool checkCityIfEmpty()
        {
            if (txtCity.Text == "")
            {
                txtCity.Focus();

                return false;
            }
            txtCity.ForeColor = Color.Black;
            return true;
        }
        bool checkProvinceIfEmpty()
        {
            if (txtProvince.Text == "")
            {
                txtProvince.Focus();

                return false;
            }
            txtProvince.ForeColor = Color.Black;
            return true;
        }
        bool checkCountryIfEmpty()
        {
            if (txtCountry.Text == "")
            {
                txtCountry.Focus();

                return false;
            }
            txtCountry.ForeColor = Color.Black;
            return true;
        }
        bool checkZipcodeIfEmpty()
        {
            if (txtZipCode.Text == "")
            {
                txtZipCode.Focus();

                return false;
            }
            txtZipCode.ForeColor = Color.Black;
            return true;
        }
        /// <summary>
        /// Builds a YoungCooperative from the controls and saves it through the adapter: as a new
        /// member when Tag is "Add", or as an update when it is "Edit". Any exception is rethrown
        /// to btnSave_Click.
        /// </summary>
        void getInformationToBeSaved()
        {
            //Personal Information

            try
            {
                YoungCooperative yc = new YoungCooperative();
                yc.MemberId = txtMemberID.Text;
                yc.MemberType = cmbMemberType.Text;
                yc.PersonName = new Name();
                yc.PersonName.LastName = txtLastName.Text;
                yc.PersonName.FirstName = txtFirstName.Text;
                yc.PersonName.MiddleName = txtMiddleName.Text;
                yc.PersonName.SuffixName = txtSuffixName.Text;

                // btnSave_Click has already required one radio button, so Gender gets one of these
                // two values.
                if (rdoMale.Checked)
                {
                    yc.Gender = "MALE";
                }
                else if (rdoFemale.Checked)
                {
                    yc.Gender = "FEMALE";
                }

                yc.MobileNo = txtMobileNo.Text;
                yc.LandlineNo = txtLandLine.Text;
                yc.BirthDate = dtpBirthDate.Value;
                yc.PersonAddress = new Address();
                yc.PersonAddress.HouseNo = txtHouseNo.Text;
                yc.PersonAddress.Street = txtStreet.Text;
                yc.PersonAddress.Barangay = txtBarangay.Text;
                yc.PersonAddress.City = txtCity.Text;
                yc.PersonAddress.Province = txtProvince.Text;
                yc.PersonAddress.Country = txtCountry.Text;
                yc.ZipCode = txtZipCode.Text;
                yc.BranchCode = txtBranchCode.Text;
                yc.Email = txtEmail.Text;
                yc.Religion = txtReligion.Text;

                // The picture is copied before the adapter call, so the file is in place even if
                // the save then fails. With no picture name, yc.Picture is left unset.
                if (txtPictureName.Text != "")
                {
                    copyAndSavePicture();
                    yc.Picture = newFileName;
                }

                yc.DateMembership = dtpMembershipDate.Value;
                // SelectedValue is the statusNum column bound in frmYoungCoop_Load. Parsing throws
                // if nothing is selected.
                yc.MembershipStatus = int.Parse(cmbMemberStatus.SelectedValue.ToString());
                yc.School = txtSchool.Text;
                yc.SchoolAddress = txtSchoolAddress.Text;

                //Paraent or Guardian Information
                yc.FatherName = new Name();
                yc.FatherName.LastName = txtFatherLastName.Text;
                yc.FatherName.FirstName = txtFatherFirstName.Text;
                yc.FatherName.MiddleName = txtFatherMiddleName.Text;
                yc.FatherDOB = dtpFatherBirthdate.Value;
                yc.FatherContact = txtFatherContact.Text;
                yc.FatherOccupation = txtFatherOccupation.Text;

                yc.MotherName = new Name();
                yc.MotherName.LastName = txtMotherLastName.Text;
                yc.MotherName.FirstName = txtMotherFirstName.Text;
                yc.MotherName.MiddleName = txtMotherMiddleName.Text;
                yc.MotherDOB = dtpMotherBirthdate.Value;
                yc.MotherContact = txtMotherContact.Text;
                yc.MotherOccupation = txtMotherOccupation.Text;

                // Other Information
                yc.HogRaising = chkHogRaising.Checked;
                yc.MiniMart = chkMiniMart.Checked;
                yc.Poultry = chkPoultry.Checked;
                yc.RiceProduction = chkRiceProduction.Checked;
                yc.Others = chkOthers.Checked;
                yc.Specify = txtSpecify.Text;

                bool success = false;
                YoungCoopAdapter adapter = new YoungCoopAdapter();
                int membershipId = 0;

                if (Tag.ToString() == "Add")
                {
                    
                    // An existing member ID makes success false, and registerNewMember then does
                    // not run because && short-circuits.
                    success = !adapter.IsMemberExisting(txtMemberID.Text);
                    success = success && adapter.registerNewMember(yc, out membershipId);
                }
                else if (Tag.ToString() == "Edit")
                {
                    // The update uses the ID from the member ID box, which writeMode keeps
                    // disabled in edit mode, so it is the loaded record's ID.
                    success = adapter.updateMemberInfo(yc);
                }

                if (success)
                {
                    MetroMessageBox.Show(mainForm, "Member successfully saved.", "Member Information",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // A successful save resets the form by replacing it; a failure keeps the
                    // entered data on screen.
                    this.clearForm();
                    
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "Member failed processing", "Member Information",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                    
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the form after a save by opening a new blank frmYoungCoop under the same MDI
        /// parent and disposing this one. The cast throws if the parent is not a Form2, and a null
        /// parent gives a new form with no parent.
        /// </summary>
        internal void clearForm()
        {
            Form2 mdiParent = (Form2)(this.MdiParent);
            frmYoungCoop f = new frmYoungCoop();
            f.MdiParent = mdiParent;
            f.Show();

            this.Dispose();
        }

        /// <summary>
        /// Decides the saved picture name and copies the file into the "Member's Picture" folder
        /// beside the executable, overwriting any file of that name. When no file was browsed, the
        /// current name is reused and nothing is copied.
        /// </summary>
        void copyAndSavePicture()
        {

           var appFolder = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath); 
            // Update picture name if picture is changed
            if (fileName != null)
            {
                // A newly browsed file is renamed to "garverel-" plus the member ID, keeping the
                // original extension. Member "A12" with "me.jpg" becomes "garverel-A12.jpg".
                newFileName = "garverel-" + txtMemberID.Text + Path.GetExtension(fileName);
            }
            else
            {
                newFileName = txtPictureName.Text;
            }

            var path = Path.Combine(appFolder, "Member's Picture", 
                newFileName); 

            try
            {

                if(sourcePath!=null)
                File.Copy(sourcePath, path, true);

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the first tab and binds the member status combo to GetMemberStatus, showing
        /// statusDesc and using statusNum as the value. It also limits the birth date to now, so a
        /// future date cannot be picked.
        /// </summary>
        private void frmYoungCoop_Load(object sender, EventArgs e)
        {
            tbcYoungCoop.SelectTab(0);

            ms = new MemberStatus();

            cmbMemberStatus.DataSource = ms.GetMemberStatus();
            cmbMemberStatus.DisplayMember = "statusDesc";
            cmbMemberStatus.ValueMember = "statusNum";

            dtpBirthDate.MaxDate = DateTime.Now;

        }

        /// <summary>
        /// Lets the user pick a JPEG, bitmap or GIF and shows it. It records the bare name
        /// (fileName, also shown in txtPictureName) and the full path (sourcePath) for
        /// copyAndSavePicture.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Clean Memory when picture has changed
            if (pcbAttach.Image != null)
            {

                // The old image is disposed and cleared. If the dialog is cancelled, the
                // picture box stays empty.
                pcbAttach.Image.Dispose();
                pcbAttach.Image = null;
            }

            openPic.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
            if (openPic.ShowDialog() == DialogResult.OK)
            {
                pcbAttach.Image = new Bitmap(openPic.FileName);
                txtPictureName.Text = openPic.SafeFileName;

                sourcePath = openPic.FileName;
                fileName = openPic.SafeFileName;

            }
            openPic.Dispose();
        }

        /// <summary>
        /// Disposing closes the form without saving anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnEdit_Click_1(object sender, EventArgs e)
        {

        }
    }
}
