/*
 * A Windows Forms screen for registering a new savings depositor or updating an existing one. It
 * implements IDepositorView, so DepositorController reads and fills every field through the
 * properties at the bottom. The event handlers pass their work to the controller (Save, Update,
 * GetDepositor, AddJC, ClearFields) and show its result string. Register versus update mode is
 * carried only by the save button's caption, which enableFields sets. Role flags read once at
 * construction decide whether saving is enabled in each mode, and the beneficiary grid is kept to
 * a fixed number of rows.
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
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Savings.View
{
    public partial class frmApplication : MetroForm, IDepositorView
    {
        /// <summary>
        /// Built in setInit with this form as its view, so every controller call reads and writes
        /// the controls through the IDepositorView properties.
        /// </summary>
        DepositorController _controller;
        /// <summary>
        /// Used as the owner of every message box, and only set by the constructor that takes it;
        /// the parameterless constructor leaves it null.
        /// </summary>
        Form2 _main;

        //Models
        List<Beneficiary> _iBeneficiary;
        List<Depositor> _iJCDepositor;

        /// <summary>
        /// These model instances are reused: each property getter refills the same object from the
        /// controls, so a reference taken earlier sees later edits.
        /// </summary>
        Address _address = new Address();
        Address _office = new Address();
        Contact _contact = new Contact();
        Name _spouse = new Name();
        Beneficiary _beneficiary = new Beneficiary();
        TypeOfDepositor _typeofdepositor = new TypeOfDepositor();
        Depositor _jcdepositor = new Depositor();
        DataSet ds = new DataSet();
        BindingSource bs = new BindingSource();

        /// <summary>
        /// Holds the last result string from the controller, where blank means success.
        /// </summary>
        string notification;

        #region Form Access
        /// <summary>
        /// Upper bound on beneficiary grid rows, checked by CheckRowCount; setInit sets it to 3
        /// before any handler can run.
        /// </summary>
        public int MaxRows { get; set; }
        /// <summary>
        /// Filled once by setFormAccess from the role table for formName; canAdd gates saving in
        /// register mode and canEdit gates it in update mode.
        /// </summary>
        bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize, canBackDate;
        #endregion

        string module = "Savings";
        string formName = "frmApplication";

        public frmApplication()
        {
            // The parameterless constructor leaves _main null.
            setInit();
        }

        public frmApplication(Form2 main)
        {
            // _main is assigned after setInit, so nothing during initialisation can use it as a
            // message box owner.
            setInit();
            _main = main;
        }

        #region Functions
        void setInit()
        {
            // Set before InitializeComponent so the row limit already holds when the designer code
            // runs.
            MaxRows = 3;
            this.InitializeComponent();
            // Created after InitializeComponent because the controller reaches the controls
            // through this view.
            _controller = new DepositorController(this);

            DataGridView dgvBenef = dgvBenefiaciary;
            // Both user adds and user deletes recheck the row limit, so the add row comes back
            // once a beneficiary is removed.
            dgvBenef.UserAddedRow += dgRowLimit_RowCountChanged;
            dgvBenef.UserDeletedRow += dgRowLimit_RowCountChanged;

            setFormAccess();
            // The form opens in register mode, so only canAdd matters here.
            btnSave.Enabled = canAdd;
        }
        void setFormAccess()
        {
            canAuthorize = Systems.Administation.Class.Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
            canPrint = Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
            canApprove = Systems.Administation.Class.Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Systems.Administation.Class.Roles.getAccessForForm(formName, "canBackDate");
        }

        private void showTab()
        {
            // Any account type other than the exact text "Sole", including an empty one, shows the
            // joint/corporate tab.
            if (cmbAccountType.Text == "Sole")
            {
                tabControl.HideTab(tabJointCorporate);
            }
            else
            {
                tabControl.ShowTab(tabJointCorporate);
            }
        }
        #endregion

        private void lnkSearch_Click(object sender, EventArgs e)
        {
            // The documents tab is shown only once a depositor has been loaded.
            tabControl.HideTab(tabDocuments);
            // First tries the ID already typed in txtdepositorId; the browser dialog opens only
            // when that lookup returns false.
            if (_controller.GetDepositor())
            {
                // A loaded depositor switches the form into update mode, so saving now depends on
                // canEdit.
                enableFields(false);
                tabControl.ShowTab(tabDocuments);
                btnSave.Enabled = canEdit;
            }
            else
            {
                frmDepositorBrowser frm = new frmDepositorBrowser();
                frm.ShowDialog();
                tabControl.HideTab(tabDocuments);

                //Get Account ID
                string id = frmDepositorBrowser.depositorid;

                if (!string.IsNullOrWhiteSpace(id))
                {
                    txtdepositorId.Text = id;
                    // The result of this second lookup is not checked; the form goes into update
                    // mode either way.
                    _controller.GetDepositor();
                    enableFields(false);
                    btnSave.Enabled = canEdit;
                    // Any exception from showing the tab is caught and ignored.
                    try
                    {
                        tabControl.ShowTab(tabDocuments);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void enableFields(bool v)
        {
            // Locks the key fields (account type, depositor type, code number and ID) so they
            // cannot change while an existing record is being updated.
            cmbAccountType.Enabled = v;
            cmbType.Enabled = v;
            txtCodenumber.Enabled = v;
            // The caption follows v. A false v switches btnSave_Click into update mode.
            btnSave.Text = v ? "Register" : "UPDATE";
            txtdepositorId.Enabled = v;
        }

        private void displayNotification(string notification)
        {
            // A blank notification counts as success: the form is cleared and set back to register
            // mode, so the save button follows canAdd again.
            if (string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Account saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _controller.ClearFields();
                enableFields(true);
                btnSave.Enabled = canAdd;
            }
            else
            {
                MetroMessageBox.Show(_main, "Failed to record transaction.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The grid's empty add row is removed while the controller reads the beneficiaries,
            // then switched back on afterwards.
            dgvBenefiaciary.AllowUserToAddRows = false;
            // The mode is chosen by the caption that enableFields set: "Register" saves a new
            // record, and anything else updates.
            if (btnSave.Text == "Register")
            {
                notification = _controller.Save();
            }
            else
            {
                notification = _controller.Update();
            }

            displayNotification(notification);
            dgvBenefiaciary.AllowUserToAddRows = true;
        }

        private void btnAddToDGV_Click(object sender, EventArgs e)
        {
            // A blank result means the co-holder was added; only a failure is reported.
            notification = _controller.AddJC();
            if (!string.IsNullOrWhiteSpace(notification))
            {
                MetroMessageBox.Show(_main, "Failed to insert in sheet.\n" + notification, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _controller.ClearFields();
        }

        private void chkCashComponent_CheckedChanged(object sender, EventArgs e)
        {
            lblLRReference.Visible = chkCashComponent.Checked;
            cmbLRReference.Visible = chkCashComponent.Checked;
        }

        #region DGV Functions
        private void clearDGV()
        {
            // Binding and then setting DataSource to null leaves the grid unbound, because
            // Rows.Clear is not allowed on a data-bound DataGridView.
            dgvBenefiaciary.DataSource = ds;
            dgvBenefiaciary.DataSource = bs;
            dgvBenefiaciary.DataSource = null;
            dgvBenefiaciary.Rows.Clear();
            dgvBenefiaciary.Refresh();
        }

        private void clearJCDGV()
        {
            // Same unbinding sequence as clearDGV, applied to the joint/corporate grid.
            dgvJC.DataSource = ds;
            dgvJC.DataSource = bs;
            dgvJC.DataSource = null;
            dgvJC.Rows.Clear();
            dgvJC.Refresh();
        }
        #endregion

        #region Limit DGV Rows
        void dgRowLimit_RowCountChanged(object sender, DataGridViewRowEventArgs e)
        {
            CheckRowCount();
        }

        void CheckRowCount()
        {
            // Rows.Count includes the empty add row while adding is allowed. With MaxRows 3, three
            // entered rows plus that row make 4 > 3, so adding is switched off. Deleting one
            // leaves 2, so adding comes back on.
            if (dgvBenefiaciary.Rows != null && dgvBenefiaciary.Rows.Count > MaxRows)
            {
                dgvBenefiaciary.AllowUserToAddRows = false;
            }
            else
            {
                if (!dgvBenefiaciary.AllowUserToAddRows)
                    dgvBenefiaciary.AllowUserToAddRows = true;
            }
        }
        #endregion

        #region Validate Birthdate
        private void dgvBenefiaciary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column 3 is the birthday column by position, the fourth value passed to Rows.Insert
            // in the Beneficiary setter.
            if (dgvBenefiaciary.CurrentCell.ColumnIndex == 3)
            {
                if (checkdgvDate())
                {
                    // An unparseable birthday is replaced with today's short date once the error
                    // has been shown.
                    dgvBenefiaciary.CurrentRow.Cells["birthday"].Value = DateTime.Now.ToShortDateString();
                }
            }
        }

        /// <summary>
        /// Returns true when the text is invalid, after showing the error, so the caller reads true
        /// as "replace the value". For example, "13/45/2020" fails to parse and returns true.
        /// </summary>
        private bool checkdgvDate()
        {
            DateTime tempDate;

            if (!DateTime.TryParse(dgvBenefiaciary.CurrentRow.Cells["birthday"].EditedFormattedValue.ToString(), out tempDate))
            {
                MetroMessageBox.Show(_main, "Invalid birthday date format. Format should be MM/DD/YYYY.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }
        #endregion

        private void lnkNext_Click(object sender, EventArgs e)
        {
            // Moves to the next tab but stops at the last one; on the last tab the index stays the
            // same.
            tabControl.SelectedIndex = tabControl.SelectedIndex + 1 < tabControl.TabCount ? tabControl.SelectedIndex + 1 : tabControl.SelectedIndex;
        }

        private void lnkPrevious_Click(object sender, EventArgs e)
        {
            // SelectedIndex is always below TabCount, so this yields index − 1. The
            // previousIndex >= 0 check keeps the first tab from wrapping to −1.
            int previousIndex = tabControl.SelectedIndex < tabControl.TabCount ? tabControl.SelectedIndex - 1 : tabControl.SelectedIndex;
            if (previousIndex >= 0)
            {
                tabControl.SelectedIndex = previousIndex;
            }
        }

        private void frmApplication_Load(object sender, EventArgs e)
        {
            // Fills the account type list first, so the combo box has its values before the user
            // sees the form.
            _controller.GetAccountTpes();
            dgvBenefiaciary.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvBenefiaciary.DefaultCellStyle.ForeColor = Color.Black;
            tabControl.SelectedTab = tabApplication;
            // These four tabs start hidden. showTab reveals joint/corporate for non-Sole accounts,
            // and a successful search reveals documents.
            tabControl.HideTab(tabDepositContact);
            tabControl.HideTab(tabFSContract);
            tabControl.HideTab(tabJointCorporate);
            tabControl.HideTab(tabDocuments);
        }

        #region Labels
        private void cmbAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            showTab();
            // Recomputes the signing text after the account type changes.
            _controller.setSigning();
            lblSAccountType.Text = cmbAccountType.Text;
        }

        private void txtdepositorId_TextChanged(object sender, EventArgs e)
        {
            lblSAccountNumber.Text = txtdepositorId.Text;
        }

        private void cmbType_SelectedValueChanged(object sender, EventArgs e)
        {
            lblStype.Text = cmbType.Text;
            // A blank type does not trigger an ID lookup. Otherwise the controller gets a
            // depositor ID for the selected value, and the ID box is locked so it cannot be typed
            // over.
            if (!string.IsNullOrWhiteSpace(cmbType.Text))
            {
                _controller.GetDepositorID(cmbType.SelectedValue.ToString());
                txtdepositorId.Enabled = false;
            }
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            // The signing line is rebuilt when the last name or the co-holder rows change, but not
            // when the first or suffix name changes.
            getsigning();
        }

        private void dgvJC_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            getsigning();
        }

        private void getsigning()
        {
            try
            {
                string coHolderNames = "";
                string name;
                foreach (DataGridViewRow row in dgvJC.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        // Uses cell positions 0, 3 and 2 in that order, each followed by a space.
                        // An empty cell has a null Value, so ToString throws, and the catch blanks
                        // the whole label.
                        name = row.Cells[0].Value.ToString() + " " + row.Cells[3].Value.ToString() + " " + row.Cells[2].Value.ToString() + " ";
                        coHolderNames += name;
                    }
                }
                // Example: first name "Ana", last name "Cruz", no suffix and one row reading
                // "Ben", "Lim" at positions 0 and 2 with "X" at position 3 gives "Ana Cruz  Ben X
                // Lim ", with a double space and a trailing space.
                lblSSigning.Text = txtFirstName.Text + " " + txtLastName.Text + " " + txtSuffixName.Text + " " + coHolderNames;
            }
            catch
            {
                lblSSigning.Text = "";
            }
        }
        #endregion

        #region IDepositorView Implementation
        public string AccountID { get { return txtdepositorId.Text; } set { txtdepositorId.Text = value; } }
        public string AccountType { get { return cmbAccountType.Text; } set { cmbAccountType.Text = value; } }
        public string MemberId { get { return txtCodenumber.Text; } set { txtCodenumber.Text = value; } }
        /// <summary>
        /// The controller reads the holder name from the signing label, so it gets whatever
        /// getsigning last produced, possibly blank.
        /// </summary>
        public string HolderName { get { return lblSSigning.Text; } set { lblSSigning.Text = value; } }
        public string FirstName { get { return txtFirstName.Text; } set { txtFirstName.Text = value; } }
        public string MiddleName { get { return txtMiddleName.Text; } set { txtMiddleName.Text = value; } }
        public string LastName { get { return txtLastName.Text; } set { txtLastName.Text = value; } }
        public string SuffixName { get { return txtSuffixName.Text; } set { txtSuffixName.Text = value; } }
        /// <summary>
        /// The getter always returns 0, and the setter writes to the same text box as MemberId.
        /// </summary>
        public int ID { get { return 0; } set { txtCodenumber.Text = value.ToString(); } }
        public DateTime Birthday
        {
            get { return dtpBday.Value; }
            set
            {
                try
                {
                    // DateTimePicker throws when the value is outside its MinDate to MaxDate
                    // range, for example DateTime.MinValue; the catch shows the current date
                    // instead.
                    dtpBday.Value = value;
                }
                catch (Exception)
                {
                    dtpBday.Value = DateTime.Now;
                }
            }
        }
        public Address HomeAddress
        {
            get
            {
                // Copies the text boxes into the shared _address object on every read and returns
                // that same instance.
                _address.HouseNo = txtHouseNo.Text;
                _address.Street = txtStreet.Text;
                _address.Barangay = txtBarangay.Text;
                _address.City = txtCity.Text;
                _address.Province = txtProvince.Text;
                return _address;
            }
            set
            {
                txtHouseNo.Text = value.HouseNo;
                txtStreet.Text = value.Street;
                txtBarangay.Text = value.Barangay;
                txtCity.Text = value.City;
                txtProvince.Text = value.Province;
            }
        }
        public Address OfficeAddress
        {
            get
            {
                _office.HouseNo = txtOfficeNumber.Text;
                _office.Street = txtOfficeStreet.Text;
                _office.Barangay = txtOfficeBarangay.Text;
                _office.City = txtOfficeCity.Text;
                _office.Province = txtOfficeProvince.Text;
                return _office;
            }
            set
            {
                txtOfficeNumber.Text = value.HouseNo;
                txtOfficeStreet.Text = value.Street;
                txtOfficeBarangay.Text = value.Barangay;
                txtOfficeCity.Text = value.City;
                txtOfficeProvince.Text = value.Province;
            }
        }
        public List<Beneficiary> Beneficiary
        {
            get
            {
                // Unlike the other getters, this one builds a new list and new Beneficiary objects
                // on each read.
                _iBeneficiary = new List<Beneficiary>();
                foreach (DataGridViewRow row in dgvBenefiaciary.Rows)
                {
                    _beneficiary = new Beneficiary();
                    _beneficiary.FirstName = row.Cells["firstName"].EditedFormattedValue.ToString();
                    _beneficiary.MiddleName = row.Cells["middleName"].EditedFormattedValue.ToString();
                    _beneficiary.LastName = row.Cells["lastName"].EditedFormattedValue.ToString();
                    _beneficiary.RelationShip = row.Cells["relationship"].EditedFormattedValue.ToString();

                    // Rows with a blank first name are skipped, including the trailing new row.
                    // Only the kept rows have their birthday parsed, and a blank or bad date there
                    // falls back to today's date, as on cell edit.
                    if (!string.IsNullOrWhiteSpace(_beneficiary.FirstName))
                    {
                        DateTime parsedBirthday;
                        // The date is parsed with the current culture's rules, the same as
                        // checkdgvDate on cell edit.
                        _beneficiary.Birthday = DateTime.TryParse(row.Cells["birthday"].EditedFormattedValue.ToString(), out parsedBirthday) ? parsedBirthday : DateTime.Today;
                        _iBeneficiary.Add(_beneficiary);
                    }
                }
                return _iBeneficiary;
            }
            set
            {
                // Clears the existing rows first, so assigning replaces the grid's contents. A
                // null list just leaves the grid empty.
                clearDGV();
                if (value != null)
                {
                    foreach (var i in value)
                    {
                        // Each item goes in at index 0, so the list shows in reverse order. Values
                        // are passed by position: last, first and middle name, birthday, then
                        // relationship.
                        dgvBenefiaciary.Rows.Insert(0, i.LastName, i.FirstName, i.MiddleName, i.Birthday.ToShortDateString(), i.RelationShip);
                        // Rechecked after each insert, because Rows.Insert is not a user add and
                        // does not raise UserAddedRow.
                        CheckRowCount();
                    }
                }
            }
        }
        public Contact Contacts
        {
            get
            {
                // Same pattern as HomeAddress: the shared _contact object is refilled and returned
                // on each read.
                _contact.Landline = txtHomeContact.Text;
                _contact.MobileLine = txtHomeMobile.Text;
                _contact.OfficeMobileLine = txtOfficeContact.Text;
                _contact.OfficeFax = txtOfficeFax.Text;
                return _contact;
            }
            set
            {
                txtHomeContact.Text = value.Landline;
                txtHomeMobile.Text = value.MobileLine;
                txtOfficeContact.Text = value.OfficeMobileLine;
                txtOfficeFax.Text = value.OfficeFax;
            }
        }
        public Name Spouse
        {
            get
            {
                // Refills the shared _spouse object, including the birthday taken from its date
                // picker.
                _spouse.FirstName = txtSpouseFirstName.Text;
                _spouse.MiddleName = txtSpouseMiddleName.Text;
                _spouse.LastName = txtSpouseLastName.Text;
                _spouse.Birthday = dtpSpouseBday.Value;
                return _spouse;
            }
            set
            {
                txtSpouseFirstName.Text = value.FirstName;
                txtSpouseMiddleName.Text = value.MiddleName;
                txtSpouseLastName.Text = value.LastName;
                try
                {
                    // Falls back to the current date when the stored birthday is outside the
                    // picker's allowed range.
                    dtpSpouseBday.Value = value.Birthday;
                }
                catch (Exception)
                {
                    dtpSpouseBday.Value = DateTime.Now;
                }
            }
        }
        public TypeOfDepositor DepositorType
        {
            get
            {
                // Only the combo box's display text is copied into the model, not its selected
                // value.
                _typeofdepositor.Type = cmbType.Text;
                return _typeofdepositor;
            }
            set
            {
                // Setting the text may select a matching item and raise
                // cmbType_SelectedValueChanged, which looks up a depositor ID.
                cmbType.Text = value.Type;
            }
        }
        #endregion
    }
}
