/*
 * Drives a member record editor: it edits personal, address, government number, education,
 * signatory and fingerprint details, and it steps through members by number. The form's Tag string
 * ("Add" or "Edit") is the shared mode flag. The constructor sets it to "Add", and each navigation
 * switches it to "Edit" before calling writeMode, which reads it to decide whether identity fields
 * stay editable. readMode and writeMode switch the same set of input controls off or on, then
 * rebuild the right-click menu, whose items call the Next, Previous and Edit button handlers.
 * Navigation reads the current member number from dispMemberNum, moves it, looks the member up
 * through CustomerAdapter.getAllInfo, and writes back only the number it found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Systems.Setup.Adapter;


using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;

namespace GARVEREL.Customer.Forms
{
    public partial class frmMemberInformation : MetroFramework.Forms.MetroForm, DPFP.Capture.EventHandler
    {
        /// <summary>
        /// Used only as the owner window passed to MetroMessageBox.Show in this class; it is a
        /// freshly constructed object, not any form that is already open.
        /// </summary>
        Form2 mainForm = new Form2(); //creates an instance of MDI parent form.
        /// <summary>
        /// Internal rather than private, so other classes in the same assembly can read or set
        /// these byte buffers directly.
        /// </summary>
        internal byte[] fpThumb, fpIndex;
        string formName = "frmMemberInformation";
        /// <summary>
        /// txtBrowse_Click sets sourcePath to the full path of the chosen picture and fileName to
        /// the bare file name, for example "C:\pics\a.jpg" and "a.jpg".
        /// </summary>
        private string fileName, newFileName, sourcePath;
        /// <summary>
        /// Passed to CustomerAdapter.GetSignatories by NavigateSignatory and overwritten with the
        /// ID of whatever signatory that call returns.
        /// </summary>
        private string signatoryID;
        /// <summary>
        /// Recomputed from dispMemberNum at the start of every navigate call, so its value between
        /// calls never drives navigation.
        /// </summary>
        private int memberNum;
        BranchAdapter ba = new BranchAdapter();
        GARVEREL.Customer.Class.MemberStatus ms = new GARVEREL.Customer.Class.MemberStatus();
        /// <summary>
        /// Hosted inside dgvView in the constructor and kept hidden; its TextChanged event is
        /// routed to DatePicker_TextChange.
        /// </summary>
        DateTimePicker DatePicker = new DateTimePicker();

        /// <summary>
        /// Fingerprint SDK objects for capture, sample conversion, feature extraction and
        /// enrollment; the constructor does not create any of them, so each is null until something
        /// assigns it.
        /// </summary>
        DPFP.Capture.Capture capturer;
        DPFP.Capture.SampleConversion sp;
        DPFP.Processing.FeatureExtraction extractor;
        DPFP.FeatureSet features;
        DPFP.Processing.Enrollment enroller;
        Bitmap img;
        int fingerIndex;
        Rectangle _rectangle;

        private MetroFramework.Controls.MetroTabControl mtMemberInformation;
        private MetroFramework.Controls.MetroTabPage tpPersonalInfo;
        private MetroFramework.Controls.MetroLabel lblMaritalStatus;
        private MetroFramework.Controls.MetroLabel lblGender;
        private MetroFramework.Controls.MetroComboBox cmbMaritalStatus;
        private MetroFramework.Controls.MetroPanel pnlGender;
        private MetroFramework.Controls.MetroRadioButton rdoFemale;
        private MetroFramework.Controls.MetroRadioButton rdoMale;
        private MetroFramework.Controls.MetroLabel lblBirthDate;
        private MetroFramework.Controls.MetroLabel lblLandline;
        private MetroFramework.Controls.MetroTextBox txtLandLine;
        private MetroFramework.Controls.MetroLabel lblMobileNo;
        private MetroFramework.Controls.MetroTextBox txtMobileNo;
        private MetroFramework.Controls.MetroTextBox txtMiddleName;
        private MetroFramework.Controls.MetroLabel lblFirstName;
        private MetroFramework.Controls.MetroTextBox txtFirstName;
        private MetroFramework.Controls.MetroTextBox txtLastName;
        private MetroFramework.Controls.MetroComboBox cmbMemberType;
        private MetroFramework.Controls.MetroLabel lblMemberType;
        private MetroFramework.Controls.MetroLabel lblMemberID;
        private MetroFramework.Controls.MetroTextBox txtMemberID;
        private MetroFramework.Controls.MetroTabPage tpOtherInfo;
        private System.Windows.Forms.OpenFileDialog openPic;
        private System.Windows.Forms.PictureBox pcbAttach;
        private MetroFramework.Controls.MetroButton btnBrowse;
        private MetroFramework.Controls.MetroTextBox txtPictureName;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnPrevious;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroLabel lblMemberNum;
        private MetroFramework.Controls.MetroLabel dispMemberNum;
        private MetroFramework.Controls.MetroTextBox lblCardNumber;
        private MetroFramework.Controls.MetroButton btnEdit;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtCardNumber;
        private MetroFramework.Controls.MetroLabel lblBranchCode;
        private MetroFramework.Controls.MetroTextBox txtBranchCode;
        private MetroFramework.Controls.MetroLabel lblMembershipDate;
        private MetroFramework.Controls.MetroComboBox cmbMemberStatus;
        private MetroFramework.Controls.MetroLabel lblMemberStatus;
        private MetroFramework.Controls.MetroLabel lblSpouseBirthDate;
        private MetroFramework.Controls.MetroTextBox txtSpouseName;
        private MetroFramework.Controls.MetroLabel lblSpouseName;
        private MetroFramework.Controls.MetroLabel lblPagIbig;
        private MetroFramework.Controls.MetroTextBox txtPagIbig;
        private MetroFramework.Controls.MetroLabel lblPhilHealth;
        private MetroFramework.Controls.MetroTextBox txtPhilHealth;
        private MetroFramework.Controls.MetroLabel lblSSSNo;
        private MetroFramework.Controls.MetroTextBox txtSSSNo;
        private MetroFramework.Controls.MetroLabel lblTinNo;
        private MetroFramework.Controls.MetroTextBox txtTinNo;
        private MetroFramework.Controls.MetroToggle tglMemberStatus;
        private MetroFramework.Controls.MetroCheckBox tglCopyPermanent;
        private MetroFramework.Controls.MetroLabel lblMailingAddress;
        private MetroFramework.Controls.MetroLabel lblMAZipcode;
        private MetroFramework.Controls.MetroTextBox txtMAZipcode;
        private MetroFramework.Controls.MetroLabel lblMACountry;
        private MetroFramework.Controls.MetroTextBox txtMACountry;
        private MetroFramework.Controls.MetroLabel lblMAProvince;
        private MetroFramework.Controls.MetroTextBox txtMAProvince;
        private MetroFramework.Controls.MetroLabel lblMACity;
        private MetroFramework.Controls.MetroTextBox txtMACity;
        private MetroFramework.Controls.MetroLabel lblMABarangay;
        private MetroFramework.Controls.MetroTextBox txtMABarangay;
        private MetroFramework.Controls.MetroLabel lblMAStreet;
        private MetroFramework.Controls.MetroTextBox txtMAStreet;
        private MetroFramework.Controls.MetroLabel lblMAHouseNo;
        private MetroFramework.Controls.MetroTextBox txtMAHouseno;
        private MetroFramework.Controls.MetroLabel lblPermanentAddress;
        private MetroFramework.Controls.MetroLabel lblZipCode;
        private MetroFramework.Controls.MetroTextBox txtZipCode;
        private MetroFramework.Controls.MetroLabel lblCountry;
        private MetroFramework.Controls.MetroTextBox txtCountry;
        private MetroFramework.Controls.MetroLabel lblProvince;
        private MetroFramework.Controls.MetroTextBox txtProvince;
        private MetroFramework.Controls.MetroLabel lblCity;
        private MetroFramework.Controls.MetroTextBox txtCity;
        private MetroFramework.Controls.MetroLabel lblBarangay;
        private MetroFramework.Controls.MetroTextBox txtBarangay;
        private MetroFramework.Controls.MetroLabel lblStreet;
        private MetroFramework.Controls.MetroTextBox txtStreet;
        private MetroFramework.Controls.MetroLabel lblHouseNo;
        private MetroFramework.Controls.MetroTextBox txtHouseNo;
        private System.Windows.Forms.DateTimePicker dtpMembershipDate;
        private System.Windows.Forms.DateTimePicker dtpSpouseBirthDate;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private MetroFramework.Controls.MetroCheckBox chkKanego;
        private MetroFramework.Controls.MetroCheckBox chkYoungCoop;
        private MetroFramework.Controls.MetroCheckBox chkisOfw;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtTo;
        private MetroFramework.Controls.MetroLabel lblTo;
        private MetroFramework.Controls.MetroTextBox txtFrom;
        private MetroFramework.Controls.MetroLabel lblFrom;
        private MetroFramework.Controls.MetroTextBox txtSchoolAddress;
        private MetroFramework.Controls.MetroLabel lblSchoolAddress;
        private MetroFramework.Controls.MetroTextBox txtSchool;
        private MetroFramework.Controls.MetroLabel lblSchool;
        private MetroFramework.Controls.MetroComboBox cmbEducationStatus;
        private MetroFramework.Controls.MetroLabel lblEducationStatus;
        private MetroFramework.Controls.MetroComboBox cmbEducationLevel;
        private MetroFramework.Controls.MetroLabel lblEducationLevel;
        private MetroFramework.Controls.MetroLabel lblCodeBranch;
        private MetroFramework.Controls.MetroTabPage tpSignatory;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroCheckBox chkisHauler;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        public MetroFramework.Controls.MetroTextBox txtSigMname;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        public MetroFramework.Controls.MetroTextBox txtSigFname;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        public MetroFramework.Controls.MetroTextBox txtSigLname;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        public MetroFramework.Controls.MetroTextBox txtCodeNo;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        public System.Windows.Forms.PictureBox pbIndex;
        public System.Windows.Forms.PictureBox pbThumb;
        private System.Windows.Forms.GroupBox groupBox1;
        public MetroFramework.Controls.MetroTextBox txtStatus;
        public MetroFramework.Controls.MetroTextBox txtRICount;
        public MetroFramework.Controls.MetroTextBox txtRTCount;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroButton btnClearFP;
        private MetroFramework.Controls.MetroButton btnSaveFP;
        private MetroFramework.Controls.MetroComboBox cboTransType;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroLabel lblDateAdded;
        public MetroFramework.Controls.MetroTextBox txtDateAdded;
        private MetroFramework.Controls.MetroTabPage tpAccountNumber;
        private MetroFramework.Controls.MetroGrid dgvView;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CHARGE_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRANCH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCOUNT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCOUNT_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INTEREST_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TERMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn CREDIT_LIMIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn HAULING_DATE;

        /// <summary>
        /// Starts the form in add mode with every input enabled.
        /// </summary>
        public frmMemberInformation()
        {
            // Must run first because writeMode, the grid and the picker setup below all touch
            // designer-created controls that do not exist before this call.
            InitializeComponent();
            // Set before writeMode, which calls Tag.ToString(); a null Tag there would throw.
            this.Tag = "Add";
            writeMode();
            // Adding the picker to the grid's own Controls collection makes it a child of the
            // grid, so it is drawn within the grid's area rather than on the form.
            this.dgvView.Controls.Add(DatePicker);
            DatePicker.Visible = false;
            // With the Custom format, the display pattern comes from the CustomFormat property,
            // which is not set here.
            DatePicker.Format = DateTimePickerFormat.Custom;
            DatePicker.TextChanged += new System.EventHandler(DatePicker_TextChange);
        }

        private void txtMABarangay_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the box copies the permanent address into the mailing fields; unchecking it
        /// clears them.
        /// </summary>
        private void tglCopyPermanent_CheckedChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        /// <summary>
        /// Takes a one-time snapshot. Later edits to the permanent address fields do not reach the
        /// mailing fields unless the box is toggled off and on again.
        /// </summary>
        private void copyPermanentAddress()
        {
            if (tglCopyPermanent.Checked)
            {
                txtMAHouseno.Text = txtHouseNo.Text;
                txtMAStreet.Text = txtStreet.Text;
                txtMABarangay.Text = txtBarangay.Text;
                txtMACity.Text = txtCity.Text;
                txtMAProvince.Text = txtProvince.Text;
                txtMACountry.Text = txtCountry.Text;
                txtMAZipcode.Text = txtZipCode.Text;
                //Lock
                txtMAHouseno.Enabled = false;
                txtMAStreet.Enabled = false;
                txtMABarangay.Enabled = false;
                txtMACity.Enabled = false;
                txtMAProvince.Enabled = false;
                txtMACountry.Enabled = false;
                txtMAZipcode.Enabled = false;
            }
            else
            {
                // Unchecking wipes the mailing fields completely, so a mailing address typed
                // before the box was ticked is not restored.
                txtMAHouseno.Text = "";
                txtMAStreet.Text = "";
                txtMABarangay.Text = "";
                txtMACity.Text = "";
                txtMAProvince.Text = "";
                txtMACountry.Text = "";
                txtMAZipcode.Text = "";
                //Unlock
                txtMAHouseno.Enabled = true;
                txtMAStreet.Enabled = true;
                txtMABarangay.Enabled = true;
                txtMACity.Enabled = true;
                txtMAProvince.Enabled = true;
                txtMACountry.Enabled = true;
                txtMAZipcode.Enabled = true;

            }
        }

        #region Photo from local drive

        /// <summary>
        /// Lets the user pick a local picture, shows it in pcbAttach, and records its name and path
        /// for later use.
        /// </summary>
        private void txtBrowse_Click(object sender, EventArgs e)
        {
            // Three description/pattern pairs, so the dialog offers JPEG, bitmap and GIF filters
            // in that order.
            openPic.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
            if (openPic.ShowDialog() == DialogResult.OK)
            {
                // The previous image is kept aside and disposed only after the new one is
                // assigned, so the PictureBox never holds a disposed image. A Bitmap built from a
                // file keeps that file locked until it is disposed, so disposing the old image
                // also frees the old file.
                Image oldImage = this.pcbAttach.Image;
                this.pcbAttach.Image = new Bitmap(openPic.FileName);
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
                // SafeFileName is the name without its folder; the full path goes to sourcePath
                // below.
                this.txtPictureName.Text = openPic.SafeFileName;
                this.sourcePath = openPic.FileName;
                this.fileName = openPic.SafeFileName;
            }
            openPic.Dispose();
        }

        #endregion

        #region Navigate

        /// <summary>
        /// Public because setContextMenu wires its Previous menu item to this same handler. The
        /// form switches to edit mode even when navigate found no member and showed "No Data".
        /// </summary>
        public void btnPrevious_Click(object sender, EventArgs e)
        {
            navigate("-");
            this.Tag = "Edit";
            writeMode();


        }

        /// <summary>
        /// Moves memberNum by one in the direction given by operand ("-" or "+"), clamped at 1
        /// going down, and displays the found member's number. Any other operand reloads the
        /// current number unchanged.
        /// </summary>
        private void navigate(string operand)
        {
            GARVEREL.Customer.Class.Member m = new GARVEREL.Customer.Class.Member();
            GARVEREL.Customer.Adapter.CustomerAdapter ca = new GARVEREL.Customer.Adapter.CustomerAdapter();

            // An empty display or "0" counts as member 1. So "+" from a blank form asks for member
            // 2, and "-" asks for member 1.
            if (this.dispMemberNum.Text == string.Empty || this.dispMemberNum.Text == "0")
            {
                memberNum = 1;
            }
            else
            {
                // int.Parse throws FormatException if dispMemberNum holds anything other than an
                // integer.
                memberNum = int.Parse(this.dispMemberNum.Text);
            }

            if (operand == "-")
            {
                // Clamps at the low end: displayed 5 gives 4, but displayed 2 or 1 gives 1, so
                // member numbers below 1 are never requested.
                if ((memberNum == 2 || memberNum == 1))
                {
                    memberNum = 1;
                }
                else
                {
                    memberNum--;
                }
            }
            else if (operand == "+")
            {
                memberNum++;
            }

            // The lookup result replaces the Member created above; a null result means no member
            // exists with that number.
            m = ca.getAllInfo(memberNum);


            if (m == null)
            {
                // dispMemberNum is left unchanged in this case, so pressing Next again recomputes
                // from the same displayed number and asks for the same missing member.
                MetroFramework.MetroMessageBox.Show(mainForm, "No Data", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            else
            {
                // Only the member number is written back to the form here; this method does not
                // fill the other fields from m.
                this.dispMemberNum.Text = m.MemberNum.ToString();
            }

        }

        /// <summary>
        /// Loads the signatory for the current signatoryID and shows its RightThumb bytes as the
        /// thumb picture. Any failure, including a null result or bytes that are not a valid image,
        /// is reported in a message box instead of being thrown.
        /// </summary>
        private void NavigateSignatory()
        {
            try
            {
                CustomerAdapter ca = new CustomerAdapter();
                Signatory s = ca.GetSignatories(signatoryID);
                // When the returned ID is null, neither signatoryID nor the picture changes.
                if (s.ID != null)
                {
                    signatoryID = s.ID;
                    // Image.FromStream needs the stream to stay open for the image's lifetime,
                    // which is why the MemoryStream is not wrapped in a using block.
                    pbThumb.Image = Image.FromStream(new MemoryStream(s.RightThumb));
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decodes the whole array as an image. Decode errors and a null array propagate to the
        /// caller as exceptions.
        /// </summary>
        Image ConvertToImage(byte[] byteArray)
        {
            Image image = null;
            try
            {
                image = Image.FromStream(new MemoryStream(byteArray, 0, byteArray.Length));
            }
            catch
            {
                throw;
            }

            return image;
        }
        /// <summary>
        /// Public because the context menu's Next item is wired to it. Its behavior depends on the
        /// selected tab's Name. On the signatory tab it only reloads the signatory and leaves Tag
        /// and the enabled state alone; on any other tab it advances the member number and switches
        /// to edit mode.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (mtMemberInformation.SelectedTab.Name == "tpSignatory")
                NavigateSignatory();
            else
            {
                navigate("+");
                this.Tag = "Edit";
                writeMode();
            }
        }

        #endregion

        /// <summary>
        /// Builds a new menu and replaces the form's ContextMenuStrip on each call. Each item calls
        /// the matching button handler, passing the menu item as the sender.
        /// </summary>
        private void setContextMenu(string mode)
        {
            ContextMenuStrip cMenu = new ContextMenuStrip();
            ToolStripMenuItem cMenuNext = new ToolStripMenuItem("Next");
            ToolStripMenuItem cMenuPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem cMenuEdit = new ToolStripMenuItem("Edit");

            cMenuNext.Click += new System.EventHandler(btnNext_Click);
            cMenuPrevious.Click += new System.EventHandler(btnPrevious_Click);
            cMenuEdit.Click += new System.EventHandler(btnEdit_Click);

            // "read" includes Edit and "write" leaves it out; any other mode value assigns an
            // empty menu.
            if (mode == "read")
            {
                cMenu.Items.AddRange(new ToolStripItem[] { cMenuNext, cMenuPrevious, cMenuEdit });
            }
            else if (mode == "write")
            {
                cMenu.Items.AddRange(new ToolStripItem[] { cMenuNext, cMenuPrevious });
            }


            this.ContextMenuStrip = cMenu;
            // Edit is greyed out when the member ID box holds exactly "NM00000". This only has a
            // visible effect in read mode, because write mode never adds the Edit item.
            if (txtMemberID.Text == "NM00000")
            {
                cMenuEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Disables every member input control and the save button, then installs the read-mode
        /// menu. Its control list must be kept in step with writeMode's, or a control can be left
        /// editable or stuck disabled after a mode switch.
        /// </summary>
        private void readMode()
        {
            txtMemberID.Enabled = false;
            cmbMemberType.Enabled = false;
            txtLastName.Enabled = false;
            txtFirstName.Enabled = false;
            txtMiddleName.Enabled = false;
            // Despite its name, lblCardNumber is a MetroTextBox, so it is locked like the other
            // inputs.
            lblCardNumber.Enabled = false;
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
            txtMAProvince.Enabled = false;
            txtMAZipcode.Enabled = false;
            tglCopyPermanent.Enabled = false;
            txtTinNo.Enabled = false;
            txtSSSNo.Enabled = false;
            txtPhilHealth.Enabled = false;
            txtPagIbig.Enabled = false;
            txtBranchCode.Enabled = false;
            chkisOfw.Enabled = false;
            dtpMembershipDate.Enabled = false;
            // The signatory text boxes and fingerprint buttons are not toggled by either readMode
            // or writeMode.
            tglMemberStatus.Enabled = false;

            cmbEducationLevel.Enabled = false;
            cmbEducationStatus.Enabled = false;
            txtSchool.Enabled = false;
            txtSchoolAddress.Enabled = false;
            txtFrom.Enabled = false;
            txtTo.Enabled = false;
            txtSpouseName.Enabled = false;
            chkYoungCoop.Enabled = false;
            chkKanego.Enabled = false;
            dtpSpouseBirthDate.Enabled = false;

            btnSave.Enabled = false;


            setContextMenu("read");
            chkisHauler.Enabled = false;
        }

        /// <summary>
        /// Enables the member inputs for adding or editing, with the identity fields depending on
        /// Tag, then installs the write-mode menu.
        /// </summary>
        private void writeMode()
        {

            // Runs before any control is enabled, on every call, including the one from the
            // constructor.
            checkIfEmptyAndValid();

            // In "Add" the member ID and card number are editable and the button reads "Save". In
            // "Edit" both are locked so an existing member's identity cannot be changed, and the
            // button reads "Update". For any other Tag value, the button text and these five
            // fields keep their previous state.
            if (this.Tag.ToString() == "Add")
            {
                btnSave.Text = "Save";
                txtMemberID.Enabled = true;
                txtLastName.Enabled = true;
                txtFirstName.Enabled = true;
                txtMiddleName.Enabled = true;
                lblCardNumber.Enabled = true;
            }
            else if (this.Tag.ToString() == "Edit")
            {
                btnSave.Text = "Update";
                txtMemberID.Enabled = false;
                txtLastName.Enabled = true;
                txtFirstName.Enabled = true;
                txtMiddleName.Enabled = true;
                lblCardNumber.Enabled = false;
            }

            // From here on every control is enabled whatever the Tag is, mirroring the list that
            // readMode disables.
            cmbMemberType.Enabled = true;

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
            // These mailing fields are enabled here without checking tglCopyPermanent, so they
            // become editable even while the box is ticked.
            txtMAHouseno.Enabled = true;
            txtMAStreet.Enabled = true;
            txtMABarangay.Enabled = true;
            txtMACity.Enabled = true;
            txtMACountry.Enabled = true;
            txtMAProvince.Enabled = true;
            txtMAZipcode.Enabled = true;
            tglCopyPermanent.Enabled = true;
            txtTinNo.Enabled = true;
            txtSSSNo.Enabled = true;
            txtPhilHealth.Enabled = true;
            txtPagIbig.Enabled = true;
            txtBranchCode.Enabled = true;
            chkisOfw.Enabled = true;
            dtpMembershipDate.Enabled = true;
            tglMemberStatus.Enabled = true;

            cmbEducationLevel.Enabled = true;
            cmbEducationStatus.Enabled = true;
            txtSchool.Enabled = true;
            txtSchoolAddress.Enabled = true;
            txtFrom.Enabled = true;
            txtTo.Enabled = true;
            txtSpouseName.Enabled = true;
            chkYoungCoop.Enabled = true;
            chkKanego.Enabled = true;
            dtpSpouseBirthDate.Enabled = true;

            btnSave.Enabled = true;


            // The write-mode menu has no Edit item, since the form is already editable.
            setContextMenu("write");
            chkisHauler.Enabled = true;
        }
    }
}
