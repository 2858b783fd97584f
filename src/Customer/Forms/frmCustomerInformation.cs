/*
 * Shows, browses and registers member records on a form whose controls are laid out in its
 * designer half. The number in dispMemberNum is the state that ties it together. The previous and
 * next buttons change that number, fetch the record through CustomerAdapter.getAllInfo, lock the
 * inputs with readMode and fill the controls with loadData. Save reads every control into a
 * Member, passes it to registerNewCustomer, then shows the returned number and reloads that record
 * through the same navigation path. This leaves the form read-only afterwards. A toggle on the
 * address tab copies the permanent address into the mailing-address boxes or clears them.
 */
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Customer.Forms;
using System;
using System.Windows.Forms;

namespace GARVEREL.Customer.Forms
{
    public partial class frmCustomerInformation : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set by the browse button to the chosen picture's file name without its folder.
        /// </summary>
        private String fileName;

        public frmCustomerInformation()
        {
            InitializeComponent();
        }

        private void txtMABarangay_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Runs whenever the toggle's checked state changes, whether the user flips it or code sets
        /// Checked.
        /// </summary>
        private void tglCopyPermanent_CheckedChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        /// <summary>
        /// Takes a one-time snapshot rather than a live link: the seven permanent-address values
        /// are copied at the moment the toggle turns on, so later edits to the permanent boxes do
        /// not reach the mailing boxes until the toggle is cycled. While on, the mailing boxes are
        /// disabled so the copy cannot be edited. Turning it off re-enables them and empties all
        /// seven, discarding anything typed there before.
        /// </summary>
        private void copyPermanentAddress()
        {
            txtMAHouseno.Enabled = !tglCopyPermanent.Checked;
            txtMAStreet.Enabled = !tglCopyPermanent.Checked;
            txtMABarangay.Enabled = !tglCopyPermanent.Checked;
            txtMACity.Enabled = !tglCopyPermanent.Checked;
            txtMAProvince.Enabled = !tglCopyPermanent.Checked;
            txtMACountry.Enabled = !tglCopyPermanent.Checked;
            txtMAZipcode.Enabled = !tglCopyPermanent.Checked;
            if (tglCopyPermanent.Checked)
            {
                txtMAHouseno.Text = txtHouseNo.Text;
                txtMAStreet.Text = txtStreet.Text;
                txtMABarangay.Text = txtBarangay.Text;
                txtMACity.Text = txtCity.Text;
                txtMAProvince.Text = txtProvince.Text;
                txtMACountry.Text = txtCountry.Text;
                txtMAZipcode.Text = txtZipCode.Text;
            }
            else
            {
                txtMAHouseno.Text = "";
                txtMAStreet.Text = "";
                txtMABarangay.Text = "";
                txtMACity.Text = "";
                txtMAProvince.Text = "";
                txtMACountry.Text = "";
                txtMAZipcode.Text = "";
            }
        }

        /// <summary>
        /// Disposes the previous bitmap before opening the dialog, which releases the file that a
        /// file-based Bitmap keeps locked. Because of that, a cancelled dialog cannot restore the
        /// old picture and instead clears the picture box. Only .jpg, .bmp and .gif files are
        /// offered.
        /// </summary>
        private void txtBrowse_Click(object sender, EventArgs e)
        {
            
            if (this.pcbAttach.Image != null)
            {
                this.pcbAttach.Image.Dispose();
            }
            this.openPic.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
            if (openPic.ShowDialog() != DialogResult.OK)
            {
                this.pcbAttach.Image = null;
                return;
            }
            this.pcbAttach.Image = new System.Drawing.Bitmap(openPic.FileName);
            this.txtPictureName.Text = openPic.SafeFileName;
            fileName = openPic.SafeFileName;
        }

        public void btnPrevious_Click(object sender, EventArgs e)
        {
            navigate("-");
        }

        /// <summary>
        /// The operand chooses the step. "-" subtracts one from the shown number, "+" adds one, and
        /// any other value, such as "0" from a save, reloads the current number. For example, with
        /// "5" displayed, Next shows "6" and fetches member 6. Convert.ToInt32 throws if the label
        /// text is not an integer. When no record is found, a message appears and the controls keep
        /// the previous record's values, still locked by readMode.
        /// </summary>
        private void navigate(String operand)
        {
            readMode();
            Member ci = new Member();
            CustomerAdapter ca = new CustomerAdapter();

            if (operand == "-")
                dispMemberNum.Text = (Convert.ToInt32(dispMemberNum.Text) - 1).ToString();
            else if (operand == "+")
                dispMemberNum.Text = (Convert.ToInt32(dispMemberNum.Text) + 1).ToString();

            int memberNo = Convert.ToInt32(dispMemberNum.Text);

            ci = ca.getAllInfo(memberNo);

            // Writes the parsed number back to the label, so a reload by any other operand also
            // shows it in plain integer form.
            dispMemberNum.Text = memberNo.ToString();

            if (ci == null)
            {
                MetroMessageBox.Show(mainForm, "No Data", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Clears the combo selections first, so a value that loadData does not map, such as an
            // unknown marital-status letter, leaves the box blank instead of showing the last
            // record's choice.
            cmbMemberType.SelectedIndex = -1;
            cmbMaritalStatus.SelectedIndex = -1;
            cmbEducationLevel.SelectedIndex = -1;
            cmbEducationStatus.SelectedIndex = -1;
            loadData(ci);
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            navigate("+");
        }

        /// <summary>
        /// Disables every input and the Save button, so a fetched record can be viewed but not
        /// changed or saved again.
        /// </summary>
        private void readMode()
        {
            txtMemberID.Enabled = false;
            cmbMemberType.Enabled = false;
            txtLastName.Enabled = false;
            txtFirstName.Enabled = false;
            txtMiddleName.Enabled = false;
            pnlGender.Enabled = false;
            txtPictureName.Enabled = false;
            btnBrowse.Enabled = false;
            cmbMaritalStatus.Enabled = false;
            txtMobileNo.Enabled = false;
            txtLandLine.Enabled = false;
            dtpBirthDate.Enabled = false;
            txtHouseNo.Enabled = false;
            txtStreet.Enabled = false;
            txtBarangay.Enabled = false;
            txtCity.Enabled = false;
            txtProvince.Enabled = false;
            txtCountry.Enabled = false;
            txtZipCode.Enabled = false;
            txtMAHouseno.Enabled = false;
            txtMAStreet.Enabled = false;
            txtMABarangay.Enabled = false;
            txtMACity.Enabled = false;
            txtMACountry.Enabled = false;
            txtMAZipcode.Enabled = false;
            tglCopyPermanent.Enabled = false;
            txtTinNo.Enabled = false;
            txtSSSNo.Enabled = false;
            txtPhilHealth.Enabled = false;
            txtPagIbig.Enabled = false;
            txtBranchCode.Enabled = false;
            tglOFW.Enabled = false;
            dtpMembershipDate.Enabled = false;
            tglMemberStatus.Enabled = false;
            txtCreditLimit.Enabled = false;
            cmbEducationLevel.Enabled = false;
            cmbEducationStatus.Enabled = false;
            txtSchool.Enabled = false;
            txtSchoolAddress.Enabled = false;
            txtFrom.Enabled = false;
            txtTo.Enabled = false;
            txtSpouseName.Enabled = false;
            dtpSpouseBirthDate.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Re-enables the inputs and Save. The credit limit stays disabled here, matching its
        /// designer setting.
        /// </summary>
        private void writeMode()
        {
            txtMemberID.Enabled = true;
            cmbMemberType.Enabled = true;
            txtLastName.Enabled = true;
            txtFirstName.Enabled = true;
            txtMiddleName.Enabled = true;
            pnlGender.Enabled = true;
            txtPictureName.Enabled = true;
            btnBrowse.Enabled = true;
            cmbMaritalStatus.Enabled = true;
            txtMobileNo.Enabled = true;
            txtLandLine.Enabled = true;
            dtpBirthDate.Enabled = true;
            txtHouseNo.Enabled = true;
            txtStreet.Enabled = true;
            txtBarangay.Enabled = true;
            txtCity.Enabled = true;
            txtProvince.Enabled = true;
            txtCountry.Enabled = true;
            txtZipCode.Enabled = true;
            txtMAHouseno.Enabled = true;
            txtMAStreet.Enabled = true;
            txtMABarangay.Enabled = true;
            txtMACity.Enabled = true;
            txtMACountry.Enabled = true;
            txtMAZipcode.Enabled = true;
            tglCopyPermanent.Enabled = true;
            txtTinNo.Enabled = true;
            txtSSSNo.Enabled = true;
            txtPhilHealth.Enabled = true;
            txtPagIbig.Enabled = true;
            txtBranchCode.Enabled = true;
            tglOFW.Enabled = true;
            dtpMembershipDate.Enabled = true;
            tglMemberStatus.Enabled = true;
            txtCreditLimit.Enabled = false;
            cmbEducationLevel.Enabled = true;
            cmbEducationStatus.Enabled = true;
            txtSchool.Enabled = true;
            txtSchoolAddress.Enabled = true;
            txtFrom.Enabled = true;
            txtTo.Enabled = true;
            txtSpouseName.Enabled = true;
            dtpSpouseBirthDate.Enabled = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Expects ci.PersonName, ci.PersonAddress and ci.MAAddress to be non-null and dereferences
        /// them directly. A Gender that begins with neither "M" nor "F", or that is null, leaves
        /// the radio buttons as they were.
        /// </summary>
        private void loadData(Member ci)
        {
            txtMemberID.Text = ci.MemberId;
            cmbMemberType.Text = ci.MemberType;
            txtLastName.Text = ci.PersonName.LastName;
            txtFirstName.Text = ci.PersonName.FirstName;
            txtMiddleName.Text = ci.PersonName.MiddleName;
            if (ci.Gender != null && ci.Gender.StartsWith("M"))
            {
                rdoMale.Checked = true;
            }
            else if (ci.Gender != null && ci.Gender.StartsWith("F"))
            {
                rdoFemale.Checked = true;
            }

            // Reverses the save rule that keeps only the first letter of the chosen status: 'S',
            // 'M', 'W' and 'D' select indexes 0 to 3. Any other character leaves the box cleared
            // by navigate.
            switch (ci.MaritalStatus)
            {
                case 'S': cmbMaritalStatus.SelectedIndex = 0;
                    break;
                case 'M': cmbMaritalStatus.SelectedIndex = 1;
                    break;
                case 'W': cmbMaritalStatus.SelectedIndex = 2;
                    break;
                case 'D': cmbMaritalStatus.SelectedIndex = 3;
                    break;
            }

            txtMobileNo.Text = ci.MobileNo;
            txtLandLine.Text = ci.LandlineNo;
            // Dates with a year of 1800 or earlier, such as DateTime.MinValue, are skipped and the
            // picker keeps its current value. A DateTimePicker also rejects values below its
            // minimum date.
            if (ci.BirthDate.Year > 1800) dtpBirthDate.Value = ci.BirthDate;
            txtHouseNo.Text = ci.PersonAddress.HouseNo;
            txtStreet.Text = ci.PersonAddress.Street;
            txtBarangay.Text = ci.PersonAddress.Barangay;
            txtCity.Text = ci.PersonAddress.City;
            txtProvince.Text = ci.PersonAddress.Province;
            txtCountry.Text = ci.PersonAddress.Country;
            txtZipCode.Text = ci.ZipCode;
            // Checked only when all seven pairs are equal. Two fully empty addresses also match
            // and turn the toggle on. Setting Checked fires copyPermanentAddress, so the
            // mailing-address assignments must come after this line for the stored mailing values
            // to be the ones shown.
            tglCopyPermanent.Checked = ci.PersonAddress.HouseNo == ci.MAAddress.HouseNo && ci.PersonAddress.Street == ci.MAAddress.Street &&
                                       ci.PersonAddress.Barangay == ci.MAAddress.Barangay && ci.PersonAddress.City == ci.MAAddress.City &&
                                       ci.PersonAddress.Province == ci.MAAddress.Province && ci.PersonAddress.Country == ci.MAAddress.Country &&
                                       ci.ZipCode == ci.MAZipCode;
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
            tglOFW.Checked = ci.IsOFW;
            if (ci.DateMembership.Year > 1800) dtpMembershipDate.Value = ci.DateMembership;
            txtCreditLimit.Text = ci.CreditLimit.ToString();
            cmbEducationLevel.Text = ci.EducLevel;
            cmbEducationStatus.Text = ci.EducStatus;
            txtFrom.Text = ci.YearFrom;
            txtTo.Text = ci.YearTo;
            txtSpouseName.Text = ci.SpouseName;
            if (ci.SpouseBirthDate.Year > 1800) dtpSpouseBirthDate.Value = ci.SpouseBirthDate;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            getInformationToBeSaved();
        }

        private void frmCustomerInformation_Load(object sender, EventArgs e)
        {
            this.Tag = "Add";
        }

        /// <summary>
        /// Reads every control into a new Member and registers it. If neither gender radio is
        /// selected, Gender is left unset. The picker values are saved even if never touched, so an
        /// untouched date keeps whatever value the picker holds.
        /// </summary>
        private void getInformationToBeSaved()
        {
            Member m = new Member();
            m.MemberId = txtMemberID.Text;
            m.MemberType = cmbMemberType.Text;
            m.PersonName = new General_Information.Class.Name();
            m.PersonName.LastName = txtLastName.Text;
            m.PersonName.FirstName = txtFirstName.Text;
            m.PersonName.MiddleName = txtMiddleName.Text;
            m.PersonName.SuffixName = txtSuffixName.Text;
            if (rdoMale.Checked)
            {
                m.Gender = "MALE";
            }
            else if (rdoFemale.Checked)
            {
                m.Gender = "FEMALE";
            }
            // Stores only the first letter of the chosen status, e.g. "Widowed" becomes 'W', which
            // loadData maps back to index 2. An empty combo text is reported and nothing is
            // saved, so a status must be chosen before saving.
            if (cmbMaritalStatus.Text.Length == 0)
            {
                MetroMessageBox.Show(mainForm, "Please choose a marital status.", "Member/Customer Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m.MaritalStatus = cmbMaritalStatus.Text[0];
            m.MobileNo = txtMobileNo.Text;
            m.LandlineNo = txtLandLine.Text;
            m.BirthDate = dtpBirthDate.Value;
            m.PersonAddress = new General_Information.Class.Address();
            m.PersonAddress.HouseNo = txtHouseNo.Text;
            m.PersonAddress.Street = txtStreet.Text;
            m.PersonAddress.Barangay = txtBarangay.Text;
            m.PersonAddress.City = txtCity.Text;
            m.PersonAddress.Province = txtProvince.Text;
            m.PersonAddress.Country = txtCountry.Text;
            m.ZipCode = txtZipCode.Text;
            m.MAAddress = new General_Information.Class.Address();
            m.MAAddress.HouseNo = txtMAHouseno.Text;
            m.MAAddress.Street = txtMAStreet.Text;
            m.MAAddress.Barangay = txtMABarangay.Text;
            m.MAAddress.City = txtMACity.Text;
            m.MAAddress.Province = txtMAProvince.Text;
            m.MAAddress.Country = txtMACountry.Text;
            m.MAZipCode = txtMAZipcode.Text;
            m.TinNo = txtTinNo.Text;
            m.SSSNo = txtSSSNo.Text;
            m.PhilhealthNo = txtPhilHealth.Text;
            m.PagibigNo = txtPagIbig.Text;
            m.BranchCode = txtBranchCode.Text;
            m.IsOFW = tglOFW.Checked;
            m.DateMembership = dtpMembershipDate.Value;
            m.EducLevel = cmbEducationLevel.Text;
            m.EducStatus = cmbEducationStatus.Text;
            m.YearFrom = txtFrom.Text;
            m.YearTo = txtTo.Text;
            m.SpouseName = txtSpouseName.Text;
            m.SpouseBirthDate = dtpSpouseBirthDate.Value;
            // registerNewCustomer reports success as its return value and gives the new member
            // number through the out parameter.
            CustomerAdapter ca = new CustomerAdapter();
            int memberNo;
            if (ca.registerNewCustomer(m, out memberNo))
            {
                MetroMessageBox.Show(mainForm, "Member/Customer Successfully registered!", "Member/Customer Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The new number is written to the label before navigate("0") so the reload
                // fetches the record just saved. That reload also runs readMode, locking the form.
                dispMemberNum.Text = memberNo.ToString();
                navigate("0");
            }
            else
            {
                // On failure the form keeps its inputs and stays editable, so the user can change
                // the values and save again.
                MetroMessageBox.Show(mainForm, "Member/Customer registration failed!", "Member/Customer Registration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The report is keyed by the text in the member ID box, so it follows the record currently
        /// displayed. The cast throws if the form's MDI parent is not a Form2, and the report
        /// window is opened as a child of that parent.
        /// </summary>
        internal void printCustomerProfile()
        {
            Form2 mdiParent = (Form2)this.MdiParent;
            Reports.frmCustomerProfile frmCP = new Reports.frmCustomerProfile();
            frmCP.callReport(txtMemberID.Text);
            frmCP.MdiParent = mdiParent;
            frmCP.Show();
        }
    }
}
