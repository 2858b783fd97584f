/*
 * Drives a member form's field checks, branch lookup and a fingerprint enrollment panel for
 * signatories. Leave handlers call per-field checks, and the branch box either fills itself from a
 * single match or opens a browser dialog that reports back through frm_PassValue. Clicking the
 * thumb or index picture starts a capture session whose callbacks convert each sample to an image,
 * extract features and feed one enroller. Once the enroller is ready, its template is serialized
 * into fpThumb or fpIndex, chosen by the shared fingerIndex. btnSaveFP_Click then needs both
 * templates, the code number, a signatory last name and a transaction type before it stores a
 * Fingerprint record.
 */
namespace GARVEREL.Customer.Forms
{
    using System;
    using System.Windows.Forms;
    using MetroFramework;
    using MetroFramework.Forms;
    using DPFP;
    using DPFP.Capture;
    using DPFP.Processing;
    using System.Data;
    using System.Drawing;
    using GARVEREL.Customer.Class;
    using GARVEREL.Customer.Adapter;
    using GARVEREL.Systems.Setup.Adapter;
    using System.ComponentModel.DataAnnotations;
    using MetroFramework.Controls;
    public partial class frmMemberInformation : MetroForm, DPFP.Capture.EventHandler
    {
        /// <summary>
        /// Callback for the branch browser: the first argument is the branch code and the second
        /// its display text, written into the same two controls that searchBranch fills directly.
        /// </summary>
        public void frm_PassValue(string branchCode, string description)
        {
            txtBranchCode.Text = description;
            lblCodeBranch.Text = branchCode;
        }

        private void searchBranch(String searchKey)
        {
            ba = new BranchAdapter();
            string branchDetails;
            string branchCodeNo;
            DataTable dt = new DataTable();
            // getBranch returns the matching rows and, through the out parameters, the description
            // and code that are used when exactly one row matches.
            dt = ba.getBranch(searchKey, out branchDetails, out branchCodeNo);

            // A single match fills the fields without a dialog; zero or several matches both fall
            // through to the browser, which runs the same search key.
            if (dt.Rows.Count == 1)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // These assignments run once because the loop only runs for a single row. As in
                    // frm_PassValue, the description goes into txtBranchCode and the code into
                    // lblCodeBranch, which is what the save reads.
                    txtBranchCode.Text = branchDetails;
                    lblCodeBranch.Text = branchCodeNo;
                }
            }
            else
            {
                Systems.Setup.Forms.frmBranchBrowser browser = new Systems.Setup.Forms.frmBranchBrowser();
                // PassValue is a static event, so the subscription is made on the type rather than
                // on the browser instance; the browser raises it to hand the chosen branch back to
                // frm_PassValue.
                Systems.Setup.Forms.frmBranchBrowser.PassValue += new Systems.Setup.Forms.frmBranchBrowser.ValueHandler(frm_PassValue);
                browser.formName = this.Name;
                browser.getBranch(searchKey);
                browser._searchKey = searchKey;
                // ShowDialog blocks until the browser closes, so the branch fields are already
                // filled when searchBranch returns.
                browser.ShowDialog();
            }
        }

        private void cmbMemberType_Leave(object sender, EventArgs e)
        {
            // Each leave handler below runs the matching field check and ignores its result; the
            // checks are used here only for their visual effect on the form.
            checkMemberTypeIfEmpty();
        }

        private void txtLastName_Leave(object sender, EventArgs e)
        {
            checkLastNameIfEmpty();
        }

        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            checkFirstNameIfEmpty();
        }

        private void txtBarangay_Leave(object sender, EventArgs e)
        {
            checkBarangayIfEmpty();
        }

        private void txtCity_Leave(object sender, EventArgs e)
        {
            checkCityIfEmpty();
        }

        private void txtProvince_Leave(object sender, EventArgs e)
        {
            checkProvinceIfEmpty();
        }

        private void txtCountry_Click(object sender, EventArgs e)
        {
            checkCountryIfEmpty();
        }

        private void txtZipCode_Leave(object sender, EventArgs e)
        {
            checkZipcodeIfEmpty();
        }

        private void txtMABarangay_Leave(object sender, EventArgs e)
        {
            checkMABarangayIfEmpty();
        }

        private void txtMACity_Leave(object sender, EventArgs e)
        {
            checkMACityIfEmpty();
        }

        private void txtMAProvince_Leave(object sender, EventArgs e)
        {
            checkMAProvinceIfEmpty();
        }

        private void txtMACountry_Leave(object sender, EventArgs e)
        {
            checkMACountryIfEmpty();
        }

        private void txtMAZipcode_Leave(object sender, EventArgs e)
        {
            checkMAZipcodeIfEmpty();
        }

        private void cmbEducationLevel_Leave(object sender, EventArgs e)
        {
            checkEducLevelIFEmpty();
        }

        private void cmbEducationStatus_Leave(object sender, EventArgs e)
        {
            checkEducStatusIfEmpty();
        }

        private void txtSchool_Click(object sender, EventArgs e)
        {
            checkSchoolIfEmpty();
        }

        private void txtTo_Leave(object sender, EventArgs e)
        {
            checkYearToIfEmpty();
        }

        private void txtSchoolAddress_Leave(object sender, EventArgs e)
        {
            checkSchoolAddressIfEmpty();
        }

        private void txtFrom_Leave(object sender, EventArgs e)
        {
            checkYearFromIfEmpty();
        }

        private void txtSpouseName_Leave(object sender, EventArgs e)
        {
            checkSpouseIfEmpty();
        }

        private void cmbMaritalStatus_Leave(object sender, EventArgs e)
        {
            checkMaritalStatusIfEmpty();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit mode is not entered while the member ID still holds "NM00000".
            if (this.txtMemberID.Text != "NM00000")
            {
                // The form's Tag carries the mode; in both places that switch to edit mode it is
                // set to "Edit" before writeMode runs.
                this.Tag = "Edit";
                writeMode();
            }
        }


        private void dtpBirthDate_Leave(object sender, EventArgs e)
        {
            // Only a message is shown; the date is kept and focus moves on, so this alone does not
            // stop an underage value.
            if (!checkAgeIfValid())
            {
                MetroMessageBox.Show(mainForm, "Member must be 18 years old and above!", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMemberID_Click(object sender, EventArgs e)
        {

        }

        private void tpPersonalInfo_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBox1_Leave(object sender, EventArgs e)
        {
            // Despite its name, this handler guards the card number box used by
            // checkCardNumberIfEmpty.
            checkCardNumberIfEmpty();
        }

        private bool checkCardNumberIfEmpty()
        {
            // A card number is required only while chkKanego is checked; with the box unchecked an
            // empty number passes and the label goes back to black.
            if (chkKanego.Checked && txtCardNumber.Text == "")
            {
                lblCardNumber.ForeColor = Color.Red;
                return false;
            }
            else
            {
                lblCardNumber.ForeColor = Color.Black;
                return true;
            }
        }
        /// <summary>
        /// Overload taking an ID, name and address; only the ID is used, the name and address are
        /// ignored.
        /// </summary>
        public void frm_PassValue(String memberId, String memberName, String memberAddress)
        {
            this.txtMemberID.Text = memberId;
        }

        private void dispMemberNum_TextChanged(object sender, EventArgs e)
        {
            Member member = new Member();
            CustomerAdapter ca = new CustomerAdapter();
            // The member number text must parse as an integer, because Convert.ToInt32 throws on
            // anything else, including an empty string.
            int memberID = Convert.ToInt32(dispMemberNum.Text);
            member = ca.getAllInfo(memberID);
            if (member == null)
            {
                MetroMessageBox.Show(mainForm, "No Data", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A found member is loaded first and then the form switches to edit mode, so the
                // loaded values are on the form when writeMode runs.
                loadData(member);
                this.Tag = "Edit";
                this.writeMode();
            }
        }

        private void txtBranchCode_Leave(object sender, EventArgs e)
        {
            ba = new BranchAdapter();
            // The branch search runs on the text in txtBranchCode, which after a successful lookup
            // holds the description rather than the code.
            searchBranch(txtBranchCode.Text);
        }

        private void chkKanego_Click(object sender, EventArgs e)
        {

        }

        private void chkKanego_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking only disables the card number box; any text already typed stays in it.
            if (chkKanego.Checked)
            {
                txtCardNumber.Enabled = true;
            }
            else
            {
                txtCardNumber.Enabled = false;
            }
        }

        private void txtMemberID_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtHouseNo_TextChanged(object sender, EventArgs e)
        {
            // Every change in any of the seven permanent-address boxes calls copyPermanentAddress,
            // so it runs once per keystroke.
            copyPermanentAddress();
        }

        private void txtStreet_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void txtBarangay_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void txtProvince_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void txtZipCode_TextChanged(object sender, EventArgs e)
        {
            copyPermanentAddress();
        }

        private void dispMemberNum_Validated(object sender, EventArgs e)
        {
            
        }

        private void enrollmentControl1_OnEnroll(object Control, int FingerMask, Template Template, ref DPFP.Gui.EventHandlerStatus EventHandlerStatus)
        {

        }

        private void pbThumb_Click(object sender, EventArgs e)
        {
            try
            {
                // With no thumb picture shown, the question is about starting capture; with one
                // shown, the old picture is cleared and capture restarts for the thumb.
                if (pbThumb.Image == null)
                {
                    var dialogResult = MetroMessageBox.Show(mainForm, "Do you want to start getting samples of thumb fingerprint?", "Fingerprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.StartCapturing();
                        // fingerIndex is set after StartCapturing, so the status update made
                        // inside StartCapturing goes to whichever count box fingerIndex selected
                        // before this click.
                        this.fingerIndex = 0;
                    }
                }
                else
                {
                    var dialogResult = MetroMessageBox.Show(mainForm, "Do you want to restart getting samples of thumb fingerprint?", "Fingerprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The running session is stopped before the picture is cleared, and
                        // StartCapturing then builds a new capturer and a fresh enroller, so
                        // samples from the earlier attempt are not carried over.
                        this.StopCapture();
                        this.pbThumb.Image = null;
                        this.fingerIndex = 0;
                        this.StartCapturing();
                    }
                }
            }
            catch (Exception ex)
            {
                // StartCapturing wraps its failures with a "Cannot start capture operation."
                // prefix, so that text is what appears here.
                MetroMessageBox.Show(mainForm, ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pbIndex_Click(object sender, EventArgs e)
        {
            try
            {
                if (pbIndex.Image == null)
                {
                    var dialogResult = MetroMessageBox.Show(mainForm, "Do you want to start getting samples of index fingerprint?", "Fingerprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // fingerIndex is set before capture starts, so the first status update and
                        // every incoming sample are routed to the index controls.
                        this.fingerIndex = 1;
                        this.StartCapturing();
                    }
                }
                else
                {
                    var dialogResult = MetroMessageBox.Show(mainForm, "Do you want to restart getting samples of index fingerprint?", "Fingerprint", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.StopCapture();
                        this.pbIndex.Image = null;
                        this.fingerIndex = 1;
                        this.StartCapturing();
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClearFP_Click(object sender, EventArgs e)
        {
            this.txtCodeNo.Clear();
            this.txtSigFname.Clear();
            this.txtSigLname.Clear();
            this.txtSigMname.Clear();
            this.pbIndex.Image = null;
            // Both count boxes go back to "0", one of the values the save check treats as a finger
            // not yet captured.
            this.pbThumb.Image = null;
            // The serialized templates are reset with the images and counters, so the next
            // signatory cannot be saved with this one's fingerprints.
            this.fpThumb = null;
            this.fpIndex = null;
            this.txtRTCount.Text = "0";
            this.txtRICount.Text = "0";
        }

        private void btnSaveFP_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order and stop at the first failure: code number, signatory
                // last name, transaction type, then the fingerprints.
                if (string.IsNullOrEmpty(txtCodeNo.Text))
                {
                    MetroMessageBox.Show(mainForm, "Please enter code number.", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtCodeNo.Focus();
                }
                else if (string.IsNullOrEmpty(txtSigLname.Text))
                {
                    MetroMessageBox.Show(mainForm, "Please enter signatory last name.", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSigLname.Focus();
                }
                else if (cboTransType.SelectedIndex < 0)
                {
                    MetroMessageBox.Show(mainForm, "Please select transaction type.", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboTransType.Focus();
                }
                else if ((pbThumb.Image == null && txtRTCount.Text == "0") || (pbIndex.Image == null && txtRICount.Text == "0") || fpThumb == null || fpIndex == null)
                {
                    MetroMessageBox.Show(mainForm, "Please complete fingerprint registration before you save", "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    var dialogResult = MetroMessageBox.Show(mainForm, "Do you want to save data for signatory?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        Fingerprint finger = new Fingerprint();
                        FingerprintAdapter fp = new FingerprintAdapter();
                        finger.MemberID = txtCodeNo.Text;
                        finger.LastName = txtSigLname.Text;
                        finger.FirstName = txtSigFname.Text;
                        finger.MiddleName = txtSigMname.Text;
                        // SelectedValue is used, not the shown text, so the combo box must be
                        // bound with a value member; the earlier index check only confirms that
                        // something is selected.
                        finger.TransType = cboTransType.SelectedValue.ToString();
                        finger.ThumbFinger = fpThumb;
                        finger.IndexFinger = fpIndex;
                        // A false result is reported as existing data; exceptions from the adapter
                        // go to the catch below.
                        if (fp.SaveFingerprint(finger))
                        {
                            MetroMessageBox.Show(mainForm, "Fingerprint saved successfully", "Signatory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Clearing resets the images and templates and sets both counters to
                            // "0", so the save check above requires new captures for the next signatory.
                            btnClearFP.PerformClick();
                        }
                        else
                        {
                            MetroMessageBox.Show(mainForm, "Failed to save. Data already exist.", "Signatory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(mainForm, ex.Message, "Member Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StartCapturing()
        {
            try
            {
                // Any running capturer is stopped first, so only one session delivers samples to
                // this form at a time.
                if (this.capturer != null)
                {
                    this.StopCapture();
                }
                this.capturer = new DPFP.Capture.Capture();
                // The form itself receives the capture callbacks (OnComplete, OnReaderConnect and
                // the rest) because it implements DPFP.Capture.EventHandler.
                this.capturer.EventHandler = this;
                // A new enroller per session means features from an earlier attempt never mix with
                // this one.
                this.enroller = new DPFP.Processing.Enrollment();
                this.capturer.StartCapture();
                // Shows the enroller's FeaturesNeeded in the count box of the current finger
                // before any sample arrives.
                UpdateEnrollmentStatus();
            }
            catch (Exception e)
            {
                // The original exception is replaced by one carrying only its message, so the
                // caller shows a single prefixed line.
                throw new Exception("Cannot start capture operation. " + e.Message);
            }
        }

        public void StopCapture()
        {
            try
            {
                // Needs capturer to be set, so it must only run after StartCapturing has created
                // one.
                this.capturer.StopCapture();
            }
            catch
            {
                throw;
            }
        }

        private void UpdateEnrollmentStatus()
        {
            // Capture callbacks can arrive off the UI thread; this re-enters the method through
            // Invoke so the text box is updated on the thread that owns it.
            if (this.InvokeRequired)
            {
                UpdateStatus d = new UpdateStatus(UpdateEnrollmentStatus);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // fingerIndex 0 writes to the thumb count box, any other value to the index count
                // box.
                if (this.fingerIndex == 0)
                    this.txtRTCount.Text = Convert.ToString(enroller.FeaturesNeeded);
                else
                    this.txtRICount.Text = Convert.ToString(enroller.FeaturesNeeded);
            }
        }

        private void SendLatestStatus(String val)
        {
            // Same marshalling pattern as UpdateEnrollmentStatus, used for the reader connect and
            // disconnect messages.
            if (this.InvokeRequired)
            {
                DisplayStatus d = new DisplayStatus(SendLatestStatus);
                this.Invoke(d, new object[] { val });
            }
            else
                this.txtStatus.Text = val;
        }

        private void DisplayImage(Bitmap img)
        {
            if (this.InvokeRequired)
            {

                SetImage d = new SetImage(DisplayImage);
                this.Invoke(d, new object[] { img });
            }
            else
            {
                // Each sample picture replaces the previous one in the box for the current finger,
                // including samples that are later rejected by feature extraction.
                if (this.fingerIndex == 0)
                    this.pbThumb.Image = img;
                else
                    this.pbIndex.Image = img;
            }
        }

        private DPFP.FeatureSet ExtractFeatures(DPFP.Sample _sample, DPFP.Processing.DataPurpose purpose)
        {
            // A new extractor and feature set are made on each call, and the result also lands in
            // the features field through the ref argument.
            this.extractor = new DPFP.Processing.FeatureExtraction();
            DPFP.Capture.CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
            this.features = new FeatureSet();
            this.extractor.CreateFeatureSet(_sample, purpose, ref feedback, ref features);
            // Only feedback of Good yields features; any other feedback returns null and the
            // sample is dropped.
            if (feedback == DPFP.Capture.CaptureFeedback.Good)
                return features;
            else
                return null;
        }

        private void Process(Sample sample)
        {
            // Samples are extracted for enrollment; a null result leaves the enroller and the
            // count boxes untouched.
            this.features = this.ExtractFeatures(sample, DataPurpose.Enrollment);
            if (this.features != null)
            {
                try
                {
                    this.enroller.AddFeatures(this.features);
                }
                finally
                {
                    // Runs in finally so the count box is refreshed even if AddFeatures throws,
                    // and the throw still reaches the capture callback.
                    this.UpdateEnrollmentStatus();
                    // Only the Ready status is acted on; for any other status capture keeps
                    // running and waits for more samples.
                    switch (this.enroller.TemplateStatus)
                    {
                        case Enrollment.Status.Ready:
                            // Capture stops once a template is ready, so extra touches on the
                            // reader are not fed to the cleared enroller.
                            this.StopCapture();
                            if (this.fingerIndex == 0)
                            {
                                this.fpThumb = null;
                                // Serialize fills the byte array passed by reference, which is why
                                // the field is set to null just before.
                                this.enroller.Template.Serialize(ref this.fpThumb);
                            }
                            else
                            {
                                this.fpIndex = null;
                                this.enroller.Template.Serialize(ref this.fpIndex);
                            }
                            // Clearing the enroller after serializing leaves it empty; a new
                            // finger still goes through StartCapturing, which builds a new one.
                            this.enroller.Clear();
                            break;
                    }
                }
            }
        }

        public void OnComplete(object Capture, string ReaderSerialNumber, Sample Sample)
        {
            this.sp = new DPFP.Capture.SampleConversion();
            this.img = null;
            // The picture is converted from the raw sample before processing, so it is displayed
            // whether or not the sample is accepted.
            this.sp.ConvertToPicture(Sample, ref this.img);
            this.DisplayImage(this.img);
            this.Process(Sample);
        }

        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {

        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
        }

        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
            // Reader connect and disconnect only update the status box; capture state is not
            // changed.
            this.SendLatestStatus("Reader was connected.");
        }

        public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
        {
            this.SendLatestStatus("Reader was disconnected.");
        }

        /// <summary>
        /// Quality feedback is not used here; acceptance of a sample is decided only by the
        /// feedback from ExtractFeatures.
        /// </summary>
        public void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback)
        {

        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing releases the form and its designer components through the Dispose override
            // below.
            Dispose();
        }

        private void DatePicker_TextChange(object sender, EventArgs e)
        {
            // Writes the picker's text into whichever grid cell is current, which is the cell the
            // picker was placed over by dgvView_CellClick.
            dgvView.CurrentCell.Value = DatePicker.Text;
        }

        private void DatePicker_TextChange(object sender, ScrollEventArgs e)
        {
            // Overload taking scroll arguments; like dgvView_Scroll it only hides the picker.
            DatePicker.Visible = false;
        }

        private void dgvView_Scroll(object sender, ScrollEventArgs e)
        {
            // The picker is positioned in pixels over a cell, so scrolling would leave it over a
            // different cell; hiding it avoids that.
            DatePicker.Visible = false;
        }

        private void dgvView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            DatePicker.Visible = false;
        }

        /// <summary>
        /// Only the HAULING_DATE column gets the picker overlay. It is placed over the cell's
        /// displayed rectangle, so it must be hidden on scroll or cell leave, or it would sit over
        /// the wrong cell. A row header click (column index -1) opens nothing.
        /// </summary>
        private void dgvView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the row header was clicked, so there is no column to
            // look up.
            if (e.ColumnIndex < 0)
                return;
            string headerText = dgvView.Columns[e.ColumnIndex].Name;

            if (headerText == "HAULING_DATE")
            {
                // Passing true asks for the cut-off rectangle, so a partly hidden cell gives the
                // picker only its visible size.
                _rectangle = dgvView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                DatePicker.Size = new Size(_rectangle.Width, _rectangle.Height);
                DatePicker.Location = new Point(_rectangle.X, _rectangle.Y);
                DatePicker.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
