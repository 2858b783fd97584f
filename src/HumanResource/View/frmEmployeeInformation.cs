/*
 * Binds the employee entry form to an EmployeesController through the IEmployeesView contract. The
 * controller is built with this form as its view and reads or writes the Employee and Command
 * properties. Each Employee read copies every control into a single reused Employees object; each
 * write pushes a record back into the controls. The Submit tab's button picks save or update by
 * its caption, and the Previous and Next links move between tabs while clamping at both ends.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.HumanResource.Controller;
using GARVEREL.HumanResource.Model;
using GARVEREL.HumanResource.Interface;
using GARVEREL.Global;

namespace GARVEREL.HumanResource.View
{
    public partial class frmEmployeeInformation : MetroForm, IEmployeesView
    {
        private EmployeesController _controller;
        private Form _main;
        private string notification;
        /// <summary>
        /// One instance for the form's lifetime; every read of Employee overwrites and returns this
        /// same object rather than a new one.
        /// </summary>
        private Employees _employee = new Employees();
        public frmEmployeeInformation(Form main = null)
        {
            // Controls must exist before the controller is given this view, since the controller
            // may read them through the interface.
            InitializeComponent();
            _controller = new EmployeesController(this);
            _main = main;
            // The nested objects are created here because the Employee getter assigns into their
            // members and would hit a null reference without them.
            _employee.GovernmentInformation = new General_Information.Class.GovernmentInformations();
            _employee.HomeAddress = new General_Information.Class.Address();
            _employee.EmployeeName = new General_Information.Class.Name();
            _employee.Spouse = new General_Information.Class.Name();
        }

        private void frmEmployeeInformation_Load(object sender, EventArgs e)
        {
            // The Documents and Beneficiaries pages are hidden on load, so the Previous and Next
            // links only step through the pages still shown.
            tabControl.SelectedTab = tabPersonalInformation;
            tabControl.HideTab(tabDocuments);
            tabControl.HideTab(tabBeneficiaries);
        }

        /// <summary>
        /// The Save button's caption doubles as the mode flag. btnSave_Click treats the exact text
        /// "Register" as insert and any other caption as update.
        /// </summary>
        public string Command
        {
            get
            {
                return btnSave.Text;
            }
            set
            {
                btnSave.Text = value;
            }
        }
        public Employees Employee {
            // Text values go in as typed. The ID and the four limits pass through DataConvertion
            // before they are stored, and the dates are taken straight from the pickers.
            get {
                //PERSONAL INFORMATION
                _employee.ID = DataConvertion.ToInt(txtID.Text); ;
                _employee.EmployeeID = txtemployeeID.Text;
                _employee.EmployeeName.LastName = txtLastName.Text;
                _employee.EmployeeName.FirstName = txtFirstName.Text;
                _employee.EmployeeName.MiddleName = txtMiddleName.Text;
                _employee.EmployeeName.SuffixName = txtSuffixName.Text;
                _employee.EmployeeName.Birthday = dtpBday.Value;
                _employee.HomeAddress.HouseNo = txtHouseNo.Text;
                _employee.HomeAddress.Street = txtStreet.Text;
                _employee.HomeAddress.Barangay = txtBarangay.Text;
                _employee.HomeAddress.City = txtCity.Text;
                _employee.HomeAddress.Province = txtProvince.Text;
                _employee.HomeAddress.ZipCode = txtZipcode.Text;
                _employee.HomeContact = txtHomeContact.Text;
                _employee.MobileNumber = txtHomeMobile.Text;
                _employee.Gender = cmbGender.Text;
                _employee.MaritalStatus = cmbMaritalStatus.Text;
                _employee.Spouse.FirstName = txtSpouseName.Text;
                _employee.Spouse.Birthday = dtpSpouseBday.Value;
                _employee.ProbationaryDate = dtpProbationary.Value;
                _employee.RegularizationDate = dtpRegularization.Value;
                _employee.EmploymentStatus = txtEmployeeStatus.Text;
                _employee.GovernmentInformation.TIN = txtTin.Text;
                _employee.GovernmentInformation.SSS = txtSSS.Text;
                _employee.GovernmentInformation.PAGIBIG = txtPagIbig.Text;
                _employee.GovernmentInformation.PHILHEALTH = txtPhilhealth.Text;
                _employee.MemberID = txtMemberCode.Text;
                _employee.TransactionalID = txtTransactionID.Text;
                _employee.AllowChit = tglChit.Checked;
                _employee.ChitLimit = DataConvertion.ToDecimal(txtChitLimit.Text);
                _employee.RunningChitLimit = DataConvertion.ToDecimal(txtRunningChitLimit.Text);
                _employee.AllowCola = tglCola.Checked;
                _employee.ColaLimit = DataConvertion.ToDecimal(txtColaLimit.Text);
                _employee.RunningColaLimit = DataConvertion.ToDecimal(txtRunningColaLimit.Text);
                return _employee; 
            }
            // Every nested object on the incoming value (EmployeeName, HomeAddress, Spouse,
            // GovernmentInformation) must be non-null. Also, a DateTimePicker throws
            // ArgumentOutOfRangeException if a date lies outside its MinDate and MaxDate.
            set {
                //PERSONAL INFORMATION
                txtID.Text = value.ID.ToString();
                // Writing the ID and name boxes raises their TextChanged handlers, so the Submit
                // tab's summary labels refresh as a side effect of loading a record.
                txtemployeeID.Text = value.EmployeeID;
                txtLastName.Text = value.EmployeeName.LastName;
                txtFirstName.Text = value.EmployeeName.FirstName;
                txtMiddleName.Text = value.EmployeeName.MiddleName;
                txtSuffixName.Text = value.EmployeeName.SuffixName;
                dtpBday.Value = value.EmployeeName.Birthday;
                txtHouseNo.Text = value.HomeAddress.HouseNo;
                txtStreet.Text = value.HomeAddress.Street;
                txtBarangay.Text = value.HomeAddress.Barangay;
                txtCity.Text = value.HomeAddress.City;
                txtProvince.Text = value.HomeAddress.Province;
                txtZipcode.Text = value.HomeAddress.ZipCode;
                txtHomeContact.Text = value.HomeContact;
                txtHomeMobile.Text = value.MobileNumber;
                cmbGender.Text = value.Gender;
                cmbMaritalStatus.Text = value.MaritalStatus;
                // Only the spouse's first name is shown and edited. The getter writes back only
                // that member.
                txtSpouseName.Text = value.Spouse.FirstName;
                dtpSpouseBday.Value = value.Spouse.Birthday;
                dtpProbationary.Value = value.ProbationaryDate;
                dtpRegularization.Value = value.RegularizationDate;
                txtEmployeeStatus.Text = value.EmploymentStatus;
                txtTin.Text = value.GovernmentInformation.TIN;
                txtSSS.Text = value.GovernmentInformation.SSS;
                txtPagIbig.Text = value.GovernmentInformation.PAGIBIG;
                txtPhilhealth.Text = value.GovernmentInformation.PHILHEALTH;
                txtMemberCode.Text = value.MemberID;
                txtTransactionID.Text = value.TransactionalID;
                tglChit.Checked = value.AllowChit;
                // Decimals are formatted with the current culture's ToString, so a value of
                // 1500.5m shows as "1500.5" rather than the "0.00" pattern the designer starts
                // with.
                txtChitLimit.Text = value.ChitLimit.ToString();
                txtRunningChitLimit.Text = value.RunningChitLimit.ToString();
                tglCola.Checked = value.AllowCola;
                txtColaLimit.Text = value.ColaLimit.ToString();
                txtRunningColaLimit.Text = value.RunningColaLimit.ToString();
            }
        }

        /// <summary>
        /// Replaces the controller created in the constructor. Later button clicks and navigation
        /// calls then go to the new one.
        /// </summary>
        public void SetController(EmployeesController controller)
        {
            _controller = controller;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (btnSave.Text == "Register")
            {
                notification = _controller.Save();
            }
            else
            {
                notification = _controller.Update();
            }
            displayNotification(notification);
        }

        private void displayNotification(string notification)
        {
            // An empty or whitespace message from the controller counts as success and clears the
            // fields. Any other text is shown as the failure reason, and the entries are kept so
            // they can be corrected.
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Account saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _controller.ClearFields();
            }
            else
            {
                MetroMessageBox.Show(_main, "Failed to record transaction." + "\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _controller.ClearFields();
        }

        private void lnkNext_Click(object sender, EventArgs e)
        {
            // Moves forward one page but stays put on the last one. For example, with six pages
            // and SelectedIndex 5, 6 < 6 is false, so the index stays 5.
            tabControl.SelectedIndex = tabControl.SelectedIndex + 1 < tabControl.TabCount ? tabControl.SelectedIndex + 1 : tabControl.SelectedIndex;
        }

        private void lnkPrevious_Click(object sender, EventArgs e)
        {
            // SelectedIndex is normally below TabCount, so this yields SelectedIndex − 1. On the
            // first page that gives −1, which the check below skips, leaving the selection
            // unchanged.
            int index = tabControl.SelectedIndex < tabControl.TabCount ? tabControl.SelectedIndex - 1 : tabControl.SelectedIndex;
            if (index >= 0)
            {
                tabControl.SelectedIndex = index;
            }
        }
        
        /// <summary>
        /// Record navigation is left entirely to the controller, which is expected to load the
        /// neighbouring employee into the view.
        /// </summary>
        public void GetPreviousEmployee()
        {
            _controller.Previous();
        }

        public void GetNextEmployee()
        {
            _controller.Next();
        }

        private void onChangedNameFields() {
            // The middle name is not part of this label, and no handler watches txtMiddleName.
            // With an empty suffix the text ends in a space: "JUAN" and "CRUZ" give "JUAN CRUZ ".
            lblEmployeeName.Text = txtFirstName.Text + " " + txtLastName.Text + " " + txtSuffixName.Text;
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            onChangedNameFields();
        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            onChangedNameFields();
        }

        private void txtSuffixName_TextChanged(object sender, EventArgs e)
        {
            onChangedNameFields();
        }

        private void onChangedEmployeeID()
        {
            // Mirrors the typed employee ID onto the Submit tab so it can be checked before
            // saving.
            lblEmployeeID.Text = txtemployeeID.Text;
        }

        private void txtemployeeID_TextChanged(object sender, EventArgs e)
        {
            onChangedEmployeeID();
        }
    }
}
