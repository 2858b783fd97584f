/*
 * Partial form that serves as the depositor view for a savings application, built on
 * MetroFramework controls. It moves data in both directions between the on-screen controls and
 * Depositor objects for the DepositorController passed in through SetController. It fills the
 * type, loan-reference and files lists from DataTables, and it hands user actions (leaving the
 * code-number box, closing an account, uploading a file) to that controller. Co-depositors for
 * joint or corporate accounts live in the dgvJC grid, and single entries go through the J-prefixed
 * text boxes. All of these share the _controller, _jcdepositor and _iJCDepositor fields, so
 * SetController must run before any event handler that uses _controller.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using GARVEREL.General_Information.Class;
using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmApplication : MetroForm, IDepositorView
    {
        public string DisplaySigning
        {
            get
            {
                return null;
            }
            // Rebuilds the signing choices in both the main and the co-depositor combos.
            // "Corporate" offers ALL/ANYTWO and "Joint" offers AND/OR. The match is a
            // case-sensitive string comparison, so any other value, null included, leaves both
            // combos empty and disabled.
            set
            {
                // Both lists are cleared and re-enabled first so that an earlier Corporate or
                // Joint choice never carries over to the new type.
                cmbSigning.Items.Clear();
                cmbSigning.Enabled = true;
                cmbjcSigning.Items.Clear();
                cmbjcSigning.Enabled = true;
                if (value == "Corporate")
                {
                    cmbSigning.Items.Add("ALL");
                    cmbSigning.Items.Add("ANYTWO");

                    cmbjcSigning.Items.Add("ALL");
                    cmbjcSigning.Items.Add("ANYTWO");
                }
                else if(value == "Joint")
                {
                    cmbSigning.Items.Add("AND");
                    cmbSigning.Items.Add("OR");

                    cmbjcSigning.Items.Add("AND");
                    cmbjcSigning.Items.Add("OR");
                }
                else
                {
                    cmbSigning.Enabled = false;
                    cmbjcSigning.Enabled = false;
                }
            }
        }
        public string Signing
        {
            get { return cmbSigning.Text; }
            set
            {
                cmbSigning.Text = value;
            }
        }

        public List<Depositor> ListJCDepositor
        {
            // Builds a new list on every read by turning each grid row into a Depositor.
            // EditedFormattedValue is read so that a cell still being edited contributes its
            // pending text.
            get
            {
                _iJCDepositor = new List<Depositor>();
                foreach (DataGridViewRow row in dgvJC.Rows)
                {
                    // Each row gets a new object in the shared _jcdepositor field, so after this
                    // loop that field refers to the object built from the grid's last row.
                    _jcdepositor = new Depositor();

                    _jcdepositor.Signing = row.Cells["jsSigning"].EditedFormattedValue.ToString();
                    _jcdepositor.MemberId = row.Cells["memberID"].EditedFormattedValue.ToString();
                    _jcdepositor.FirstName = row.Cells["jsFirstName"].EditedFormattedValue.ToString();
                    _jcdepositor.MiddleName = row.Cells["jsMiddleName"].EditedFormattedValue.ToString();
                    _jcdepositor.LastName = row.Cells["jsLastName"].EditedFormattedValue.ToString();
                    _jcdepositor.SuffixName = row.Cells["jsSuffixName"].EditedFormattedValue.ToString();
                    DateTime jcBirthday;
                    // A birthday that fails to parse leaves jcBirthday at DateTime.MinValue,
                    // because TryParse sets the out value to default on failure.
                    DateTime.TryParse(row.Cells["jsbday"].EditedFormattedValue.ToString(), out jcBirthday);
                    _jcdepositor.Birthday = jcBirthday;
                    _jcdepositor.HomeAddress = new Address();
                    _jcdepositor.HomeAddress.HouseNo = row.Cells["houserNumber"].EditedFormattedValue.ToString();
                    _jcdepositor.HomeAddress.Street = row.Cells["street"].EditedFormattedValue.ToString();
                    _jcdepositor.HomeAddress.Barangay = row.Cells["barangay"].EditedFormattedValue.ToString();
                    _jcdepositor.HomeAddress.City = row.Cells["city"].EditedFormattedValue.ToString();
                    _jcdepositor.HomeAddress.Province = row.Cells["province"].EditedFormattedValue.ToString();

                    _jcdepositor.OfficeAddress = new Address();
                    _jcdepositor.OfficeAddress.HouseNo = row.Cells["officeHouseNo"].EditedFormattedValue.ToString();
                    _jcdepositor.OfficeAddress.Street = row.Cells["officeStreet"].EditedFormattedValue.ToString();
                    _jcdepositor.OfficeAddress.Barangay = row.Cells["officebarangay"].EditedFormattedValue.ToString();
                    _jcdepositor.OfficeAddress.City = row.Cells["officeCity"].EditedFormattedValue.ToString();
                    _jcdepositor.OfficeAddress.Province = row.Cells["officeProvince"].EditedFormattedValue.ToString();

                    _jcdepositor.Contacts = new Contact();
                    _jcdepositor.Contacts.Landline = row.Cells["contact"].EditedFormattedValue.ToString();
                    _jcdepositor.Contacts.MobileLine = row.Cells["mobile"].EditedFormattedValue.ToString();
                    _jcdepositor.Contacts.OfficeMobileLine = row.Cells["officeContact"].EditedFormattedValue.ToString();
                    _jcdepositor.Contacts.OfficeFax = row.Cells["officeFax"].EditedFormattedValue.ToString();

                    // Rows with a blank first name are dropped, for example an empty trailing row,
                    // so only named co-depositors reach the controller.
                    if (!string.IsNullOrWhiteSpace(_jcdepositor.FirstName))
                    {
                        _iJCDepositor.Add(_jcdepositor);
                    }
                }
                return _iJCDepositor;
            }

            // Replaces the grid's contents with the given depositors, and a null list leaves the
            // grid empty. Every depositor needs non-null HomeAddress, Contacts and OfficeAddress.
            set
            {
                //set JC Data grid
                clearJCDGV();
                if (value != null)
                {
                    foreach (Depositor dep in value)
                    {
                        // Each insert goes to index 0, so the grid shows the list in reverse: [A,
                        // B] displays B above A. The value order must match the grid's column
                        // order, which puts LastName before FirstName, and the birthday is passed
                        // as a DateTime rather than as text.
                        dgvJC.Rows.Insert(0, dep.Signing,dep.MemberId, dep.LastName, dep.FirstName,
                            dep.MiddleName, dep.SuffixName, dep.Birthday, dep.HomeAddress.HouseNo,
                            dep.HomeAddress.Street, dep.HomeAddress.Barangay, dep.HomeAddress.City, dep.HomeAddress.Province,
                            dep.Contacts.Landline, dep.Contacts.MobileLine, dep.OfficeAddress.HouseNo, dep.OfficeAddress.Street,
                            dep.OfficeAddress.Barangay, dep.OfficeAddress.City, dep.OfficeAddress.Province,
                            dep.Contacts.OfficeMobileLine, dep.Contacts.OfficeFax);
                        // Runs after every insert, so it sees the row count grow one row at a
                        // time.
                        CheckRowCount();
                    }
                }
            }
        }

        public Depositor JCDepositor
        {
            // Copies the co-depositor entry boxes into the shared _jcdepositor field and returns
            // that same object. A later read of this property or of ListJCDepositor therefore
            // changes or replaces what an earlier caller received.
            get
            {
                _jcdepositor.Signing = cmbjcSigning.Text;
                _jcdepositor.MemberId = txtJCodeNumber.Text;
                _jcdepositor.FirstName = txtJFirstName.Text;
                _jcdepositor.MiddleName = txtJMiddleName.Text;
                _jcdepositor.LastName = txtJLastName.Text;
                _jcdepositor.SuffixName = txtJSuffix.Text;

                _jcdepositor.Birthday = dtpJBday.Value;
                _jcdepositor.HomeAddress = new Address();
                _jcdepositor.HomeAddress.HouseNo = txtJHouseNumber.Text;
                _jcdepositor.HomeAddress.Street = txtJStreet.Text;
                _jcdepositor.HomeAddress.Barangay = txtJBarangay.Text;
                _jcdepositor.HomeAddress.City = txtJCity.Text;
                _jcdepositor.HomeAddress.Province = txtJProvince.Text;

                _jcdepositor.OfficeAddress = new Address();
                _jcdepositor.OfficeAddress.HouseNo = txtJOfficeHouseNumber.Text;
                _jcdepositor.OfficeAddress.Street = txtJOfficeStreet.Text;
                _jcdepositor.OfficeAddress.Barangay = txtJOfficeBarangay.Text;
                _jcdepositor.OfficeAddress.City = txtJOfficeCity.Text;
                _jcdepositor.OfficeAddress.Province = txtJOfficeProvince.Text;

                _jcdepositor.Contacts = new Contact();
                _jcdepositor.Contacts.Landline = txtJContact.Text;
                _jcdepositor.Contacts.MobileLine = txtJMobile.Text;
                _jcdepositor.Contacts.OfficeMobileLine = txtJOfficeContact.Text;
                _jcdepositor.Contacts.OfficeFax = txtJOfficeFax.Text;

                return _jcdepositor;
            }
            // Fills the co-depositor entry boxes. The value and its HomeAddress, OfficeAddress and
            // Contacts must be non-null.
            set
            {
                cmbjcSigning.Text = value.Signing;
                txtJCodeNumber.Text = value.MemberId;
                txtJFirstName.Text = value.FirstName;
                txtJMiddleName.Text = value.MiddleName;
                txtJLastName.Text = value.LastName;
                txtJSuffix.Text = value.SuffixName;

                // DateTimePicker throws when the value falls outside its MinDate/MaxDate range, so
                // a default DateTime.MinValue birthday cannot be shown here.
                dtpJBday.Value = value.Birthday;
                txtJHouseNumber.Text = value.HomeAddress.HouseNo;
                txtJStreet.Text = value.HomeAddress.Street;
                txtJBarangay.Text = value.HomeAddress.Barangay;
                txtJCity.Text = value.HomeAddress.City;
                txtJProvince.Text = value.HomeAddress.Province;

                txtJOfficeHouseNumber.Text = value.OfficeAddress.HouseNo;
                txtJOfficeStreet.Text = value.OfficeAddress.Street;
                txtJOfficeBarangay.Text = value.OfficeAddress.Barangay;
                txtJOfficeCity.Text = value.OfficeAddress.City;
                txtJOfficeProvince.Text = value.OfficeAddress.Province; 

                txtJContact.Text = value.Contacts.Landline;
                txtJMobile.Text = value.Contacts.MobileLine;
                txtJOfficeContact.Text = value.Contacts.OfficeMobileLine;
                txtJOfficeFax.Text = value.Contacts.OfficeFax;
            }
        }

        public bool IsCashComponent
        {
            get { return chkCashComponent.Checked; }
            // Parsing the bool's own string gives the same value back, so the checkbox simply
            // takes the given flag.
            set { chkCashComponent.Checked = bool.Parse(value.ToString()); }
        }

        public bool IsClosed
        {
            get { return false; }
            // Shows the account status text and hides the close button once the account is closed,
            // so a closed account cannot be closed a second time.
            set
            {
                if (bool.Parse(value.ToString()))
                {
                    lblAccountStatus.Text = "Account is closed";
                }
                else
                {
                    lblAccountStatus.Text = "Active";
                }
                btnCloseAccount.Visible = !bool.Parse(value.ToString());
            }
        }

        public string LRReference
        {
            // Returns the bound "reference" column of the selected row, or null when nothing is
            // selected.
            get { return (string)cmbLRReference.SelectedValue; }
            // A null value is ignored and keeps the current selection instead of clearing it.
            set
            {
                if (value != null)
                {
                    cmbLRReference.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// Must be called before the form's event handlers run, because they all go through
        /// _controller.
        /// </summary>
        public void SetController(DepositorController controller)
        {
            _controller = controller;
        }

        /// <summary>
        /// Appends the depositor after the existing rows, unlike the ListJCDepositor setter, which
        /// inserts at the top. The birthday is stored as short-date text here.
        /// </summary>
        public void AddJCToGrid(Depositor depositor)
        {
            int rowlen = 0;
            //determines length of datagridview
            if (dgvJC.Rows.Count != 0 && dgvJC.Rows != null)
            {
                rowlen = dgvJC.Rows.Count;
            }

            dgvJC.Rows.Insert(rowlen, depositor.Signing, depositor.MemberId, depositor.LastName, depositor.FirstName,
                depositor.MiddleName, depositor.SuffixName, depositor.Birthday.ToShortDateString(), depositor.HomeAddress.HouseNo,
                depositor.HomeAddress.Street, depositor.HomeAddress.Barangay, depositor.HomeAddress.City, depositor.HomeAddress.Province,
                depositor.Contacts.Landline, depositor.Contacts.MobileLine, depositor.OfficeAddress.HouseNo, depositor.OfficeAddress.Street,
                depositor.OfficeAddress.Barangay, depositor.OfficeAddress.City, depositor.OfficeAddress.Province,
                depositor.Contacts.OfficeMobileLine, depositor.Contacts.OfficeFax);
        }

        /// <summary>
        /// Binds account types so the combo shows "depositorType" and yields "code". SelectedIndex
        /// -1 leaves nothing chosen, and the depositor id box is emptied. Any exception during
        /// binding is caught and discarded.
        /// </summary>
        public void GetAccountType(DataTable types)
        {
            try
            {
                cmbType.DataSource = types;
                cmbType.DisplayMember = "depositorType";
                cmbType.ValueMember = "code";
                cmbType.SelectedIndex = -1;
                txtdepositorId.Text = "";
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Binds loan references with "description" shown and "reference" as the value that
        /// LRReference reads and sets, starting with no selection. Exceptions are caught and
        /// discarded, as in GetAccountType.
        /// </summary>
        public void GetLRReference(DataTable types)
        {
            try
            {
                cmbLRReference.DataSource = types;
                cmbLRReference.DisplayMember = "description";
                cmbLRReference.ValueMember = "reference";
                cmbLRReference.SelectedIndex = -1;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Sets each existing column's DataPropertyName to its own Name, so a DataTable column
        /// binds to the grid column of the same name. Grid columns with no matching table column
        /// stay empty.
        /// </summary>
        public void GetListOfFiles(DataTable listofiles)
        {
            foreach (DataGridViewColumn column in dgvFiles.Columns)
            {
                column.DataPropertyName = column.Name;
            }

            dgvFiles.DataSource = listofiles;
        }

        /// <summary>
        /// When focus leaves a non-blank code number, the controller loads that member's details
        /// and the loan references available to them. Blank input triggers nothing.
        /// </summary>
        private void txtCodenumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtCodenumber.Text))
            {
                _controller.GetMemberInfo(txtCodenumber.Text);
                _controller.GetAvailableLR(txtCodenumber.Text);
            }
        }

        /// <summary>
        /// Registers the chosen file through the controller and then copies it into the
        /// Uploads\Savings\DepositorFiles folder beside the running assembly.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog browseFile = new OpenFileDialog();
            if (browseFile.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(browseFile.FileName))
            {
                var file = browseFile.FileName;
                //get the path of output file
                string sourcePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Uploads\\Savings\\DepositorFiles");
                // Joining the name without extension and the extension gives the plain file name.
                // For depositor id "D1" and file "scan.pdf", the destination name is
                // "D1-scan.pdf".
                string fileName = Path.GetFileNameWithoutExtension(file) + Path.GetExtension(file);
                string destinationPath = Path.Combine(sourcePath, txtdepositorId.Text + '-' + fileName);
                // An empty or whitespace result from SaveFileInfo counts as success, and only then
                // is the file copied. The copy overwrites any file already at the destination.
                if (string.IsNullOrWhiteSpace(_controller.SaveFileInfo(txtdepositorId.Text, fileName,destinationPath)))
                {
                    //copy to 
                    File.Copy(file, destinationPath, true);
                }
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Does nothing without a current cell in the files grid.
            if (dgvFiles.CurrentCell == null)
            {
                return;
            }
            int row = dgvFiles.CurrentCell.RowIndex;

            // Column 2 holds the stored file's full path and column 1 its display name, which
            // becomes the default name in the save dialog.
            string path = dgvFiles.Rows[row].Cells[2].Value.ToString();
            if (!string.IsNullOrWhiteSpace(path))
            {
                string fileName = dgvFiles.Rows[row].Cells[1].Value.ToString();

                SaveFileDialog SaveDial = new SaveFileDialog();
                SaveDial.FileName = fileName;
                SaveDial.Filter = "All Files| *.*";
                SaveDial.FilterIndex = 2;
                SaveDial.InitialDirectory = null;
                //Set CurrentUser Specific Directory 
                SaveDial.InitialDirectory = @"%userprofile%\desktop";
                SaveDial.RestoreDirectory = true;
                if (SaveDial.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(SaveDial.FileName))
                {
                    var SaveTo = SaveDial.FileName;

                    string movefilefrom = Path.Combine(path, fileName);
                    // Copies from the stored path to the location the user picked, replacing any
                    // file already there.
                    File.Copy(path, SaveTo, true);
                }
            }
           
        }

        /// <summary>
        /// Runs only when the save button no longer reads "Register", meaning an existing account
        /// is loaded, and only after the user confirms.
        /// </summary>
        private void btnCloseAccount_Click(object sender, EventArgs e)
        {
            if (btnSave.Text != "Register")
            {
                if(MetroFramework.MetroMessageBox.Show(_main, "Are you sure to close this account" + lblDepositor.Text + " " + lblSigning.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // As with uploads, an empty notification from the controller means the close
                    // succeeded, and any other text is shown as the failure reason.
                    notification = _controller.CloseAccount();
                    if (string.IsNullOrWhiteSpace(notification))
                    {
                        MetroFramework.MetroMessageBox.Show(_main, "Account closed.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // On success the controller clears the form, the status label is blanked,
                        // and the depositor id box is unlocked so another account can be looked
                        // up.
                        _controller.ClearFields();
                        lblAccountStatus.Text = "";
                        txtdepositorId.Enabled = true;
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(_main, "Failed to update/close account.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
