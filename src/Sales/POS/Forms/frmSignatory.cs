/*
 * Lets the cashier set a signatory either by typing a name or by scanning a thumb or index finger
 * with the DPFP reader. On load, SignatoryAdapter fetches the registered templates for the given
 * transaction type and member code. Choosing fingerprint mode starts a capture, and its OnComplete
 * callback shows the sample image, extracts features and verifies them against each stored thumb
 * and index template. A match, or a confirmed manual name, is written into the point-of-sale
 * form's signatoryNonCash, after which DialogResult is set to OK and the form closes. Scanner
 * callbacks may arrive on another thread, so label and picture updates pass through
 * Invoke-marshaling helpers.
 */
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;
using MetroFramework;
using GARVEREL.Database;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Class;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmSignatory : MetroFramework.Forms.MetroForm, DPFP.Capture.EventHandler
    {
        #region Fields
        /// <summary>
        /// Stays empty until Load succeeds; with an empty list Process compares nothing and the
        /// label never changes.
        /// </summary>
        List<MemberModel> fingerPrintRegistered = new List<MemberModel>();
        string transType = string.Empty;
        string codeNumber = string.Empty;
        /// <summary>
        /// The parameterless constructor keeps this freshly created form, so a chosen signatory
        /// reaches the caller only when it is passed through the four-argument constructor.
        /// </summary>
        frmPointOfSale pos = new frmPointOfSale();
        private SignatoryAdapter controller;
        #endregion

        #region Delegates and Events
        delegate void CloseForm();

        delegate void SetTextColor(Color stat);
        /// <summary>
        /// These static delegates are assigned in setInit; Process uses this one to color the
        /// result message and OnComplete uses DisplayFP to show the sample.
        /// </summary>
        static SetTextColor DisplayColorText;

        delegate void SetSignatory(string val);
        static SetSignatory DisplaySignatory;

        delegate void SetConnectionStatus(string val);
        static SetConnectionStatus SetConnection;

        delegate void SetImage(System.Drawing.Bitmap img);
        static SetImage DisplayFP;

        public delegate void OnSignatoryIsSet(string signatory, bool nonCashTrans = true);
        public static event OnSignatoryIsSet sendSignatory;
        
        #endregion

        #region Fingerprint scanner


        /// <summary>
        /// A null value means no capture is running; Start and Stop rely on this to tell the two
        /// states apart.
        /// </summary>
        private DPFP.Capture.Capture capturer;
        private DPFP.Capture.SampleConversion sp;
        private DPFP.Verification.Verification verifier;
        private DPFP.Processing.FeatureExtraction extractor;
        /// <summary>
        /// Overwritten by every ExtractFeatures call and by each pass of Process.
        /// </summary>
        private DPFP.FeatureSet features;
        private DPFP.Verification.Verification verificator;
        private DPFP.Verification.Verification.Result result;
        private System.Drawing.Bitmap img;
        #endregion

        public frmSignatory()
        {
            InitializeComponent();
            setInit();
        }

        /// <summary>
        /// Setting the text before checking rbManual matters, because checking it fires
        /// rbManual_CheckedChanged, which enables the manual box and selects the prefilled name.
        /// The Stop call inside that handler does nothing here because no capture has started yet.
        /// </summary>
        public frmSignatory(string _transType, string _codeNum, frmPointOfSale _pos, string name)
        {
            InitializeComponent();
            setInit();
            transType = _transType;
            codeNumber = _codeNum;
            pos = _pos;
            txtManualSignatory.Text = name;
            rbManual.Checked = true;
        }

        #region Process Fingerprint

        /// <summary>
        /// Process calls this from the capture callback, so it re-enters itself on the UI thread.
        /// It copies lblSignatory.Text, which is why Process must show the matched name first.
        /// </summary>
        private void ExitForm()
        {
            if (this.InvokeRequired)
            {
                Invoke(new CloseForm(ExitForm));
                return;
            }
            pos.signatoryNonCash = lblSignatory.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void setInit()
        {
            SetConnection += new SetConnectionStatus(SetValues);
            DisplayFP += new SetImage(SetImageFP);
            DisplaySignatory += new SetSignatory(SignatoryDisplay);
            DisplayColorText += new SetTextColor(ColorDisplay);
            // Pressing Enter in the name box submits through the same path as the Ok button.
            this.txtManualSignatory.KeyDown += TxtManualSignatory_KeyDown;
            
        }

        private void TxtManualSignatory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSubmit.PerformClick();
            }
        }

        /// <summary>
        /// If called from another thread, it re-invokes itself on the form's thread with the same
        /// color and then returns.
        /// </summary>
        private void ColorDisplay(Color c)
        {
            if (this.lblSignatory.InvokeRequired)
            {
                SetTextColor d = new SetTextColor(ColorDisplay);
                this.Invoke(d, new object[] { c });
                return;
            }
            this.lblSignatory.ForeColor = c;
        }

        private void SignatoryDisplay(string val)
        {
            if (this.lblSignatory.InvokeRequired)
            {
                SetSignatory d = new SetSignatory(SignatoryDisplay);
                this.Invoke(d, new object[] { val });
                return;
            }
            this.lblSignatory.Text = val;
        }

        /// <summary>
        /// Works the same way as SignatoryDisplay, but carries scanner connect and disconnect
        /// messages; a later match result overwrites them on the same label.
        /// </summary>
        private void SetValues(string val)
        {
            if (this.lblSignatory.InvokeRequired)
            {
                SetConnectionStatus a = new SetConnectionStatus(SetValues);
                this.Invoke(a, new object[] { val });
                return;
            }
            this.lblSignatory.Text = val;
        }

        private void SetImageFP(System.Drawing.Bitmap img)
        {
            if (this.pbThumb.InvokeRequired)
            {
                SetImage a = new SetImage(SetImageFP);
                this.Invoke(a, new object[] { img });
                return;
            }
            this.pbThumb.Image = img;
        }
        #endregion

        #region Fingerprint Scanner


        /// <summary>
        /// Only one capture may run at a time. A second Start throws, and
        /// rbBiometric_CheckedChanged shows that message. The event handler is set before
        /// StartCapture so that every reader callback reaches this form.
        /// </summary>
        private void Start()
        {
            try
            {
                if (capturer == null)
                {
                    capturer = new DPFP.Capture.Capture();
                    capturer.EventHandler = this;
                    capturer.StartCapture();
                }
                else
                    throw new Exception("Cannot start capture operation!");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing when no capture is running. Resetting capturer to null lets Start run again
        /// later.
        /// </summary>
        private void Stop()
        {
            try
            {
                if (capturer != null)
                {
                    capturer.StopCapture();
                    capturer = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null unless the SDK rates the sample as Good, so a poor scan produces no
        /// comparison and no message.
        /// </summary>
        private DPFP.FeatureSet ExtractFeatures(DPFP.Sample _sample, DPFP.Processing.DataPurpose purpose)
        {
            extractor = new DPFP.Processing.FeatureExtraction();
            CaptureFeedback feedback = DPFP.Capture.CaptureFeedback.None;
            features = new FeatureSet();
            extractor.CreateFeatureSet(_sample, purpose, ref feedback, ref features);
            if (feedback == DPFP.Capture.CaptureFeedback.Good)
                return features;
            else
                return null;
        }

        /// <summary>
        /// Rebuilds the stored bytes into a Template and verifies the live features against it; the
        /// caller reads result.Verified.
        /// </summary>
        private DPFP.Verification.Verification.Result CheckResult(DPFP.FeatureSet features, byte[] sampleFP)
        {
            DPFP.Verification.Verification.Result result = new DPFP.Verification.Verification.Result();
            DPFP.Verification.Verification verificator = new DPFP.Verification.Verification();
            DPFP.Template template = new Template();
            template.DeSerialize(sampleFP);
            verificator.Verify(features, template, ref result);
            return result;
        }
        /// <summary>
        /// Each signatory's thumb is checked, then the index. A miss shows "Fingerprint not found!"
        /// in red, and a hit shows the name in black, stops capture, closes the form and breaks out
        /// of the loop. For example, with signatories A and B where the sample matches B's index,
        /// A's two misses and B's thumb miss each set the red message, and B's index then succeeds.
        /// </summary>
        private void Process(DPFP.Sample sample)
        {
            foreach (var signatory in fingerPrintRegistered)
            {
                features = ExtractFeatures(sample, DPFP.Processing.DataPurpose.Verification);
                verificator = new DPFP.Verification.Verification();
                result = new DPFP.Verification.Verification.Result();
                if (features != null)
                {
                    if (signatory.ThumbFP != null)
                    {
                        result = CheckResult(features, signatory.ThumbFP);
                        if (result.Verified)
                        {
                            SignatoryDisplay(signatory.SignatoryName);
                            DisplayColorText(Color.Black);
                            Stop();
                            ExitForm();
                            break;
                        }
                        else
                        {
                            SignatoryDisplay("Fingerprint not found!");
                            DisplayColorText(Color.Red);
                        }
                    }
                    if (signatory.IndexFP != null)
                    {
                        result = CheckResult(features, signatory.IndexFP);
                        if (result.Verified)
                        {
                            SignatoryDisplay(signatory.SignatoryName);
                            DisplayColorText(Color.Black);
                            Stop();
                            ExitForm();
                            break;
                        }
                        else
                        {
                            SignatoryDisplay("Fingerprint not found!");
                            DisplayColorText(Color.Red);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The image is displayed before matching, so the scanned print stays visible even when no
        /// signatory matches.
        /// </summary>
        public void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample)
        {
            sp = new DPFP.Capture.SampleConversion();
            img = null;
            sp.ConvertToPicture(Sample, ref img);
            DisplayFP(img);
            Process(Sample);
        }

        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {
        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
        }

        /// <summary>
        /// This status text shares lblSignatory with the match messages and is replaced by the next
        /// result.
        /// </summary>
        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
            SetValues("Scanner was connected.");
        }

        public void OnReaderDisconnect(object Capture, string ReaderSerialNumber)
        {
            SetValues("Scanner was disconnected.");
        }

        public void OnSampleQuality(object Capture, string ReaderSerialNumber, DPFP.Capture.CaptureFeedback CaptureFeedback)
        {
        }
        #endregion

        /// <summary>
        /// If loading fails, the error is shown and the form closes, which also runs the
        /// FormClosing handler.
        /// </summary>
        private void frmSignatory_Load(object sender, EventArgs e)
        {
            try
            {
                controller = new SignatoryAdapter(transType, codeNumber);
                fingerPrintRegistered = controller.GetSignatoryFP();
            }
            catch (Exception e1)
            {
                MetroMessageBox.Show(this, e1.Message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
         }

        /// <summary>
        /// Checking the option enables the fingerprint box and starts capture. Unchecking it
        /// disables the box, stops capture and clears the label. An error from Start, such as a
        /// capture already running, is shown in a message box.
        /// </summary>
        private void rbBiometric_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbBiometric.Checked)
                {
                    gbFingerprint.Enabled = true;
                    Start();
                }
                else
                {
                    gbFingerprint.Enabled = false;
                    Stop();
                    lblSignatory.Text = "";
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Manual mode stops any running capture before enabling text entry. Leaving it disables
        /// the box and clears the last scanned image.
        /// </summary>
        private void rbManual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbManual.Checked)
                {
                    Stop();
                    gbManual.Enabled = true;
                    txtManualSignatory.SelectAll();
                    txtManualSignatory.Focus();
                }
                else
                {
                    gbManual.Enabled = false;
                    pbThumb.Image = null;
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blank or whitespace-only input is ignored without a message. Otherwise the text is
        /// stored exactly as typed, surrounding spaces included, but only after the user answers
        /// Yes.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtManualSignatory.Text) || (txtManualSignatory.Text.Trim().Length < 1))
            {
                return;
            }
            else
            {
                if (MetroMessageBox.Show(this, string.Format("Are you sure you want to set {0} as signatory?", txtManualSignatory.Text), "Signatory", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    pos.signatoryNonCash = txtManualSignatory.Text;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                    return;
            }
        }

        private void metroPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stops the reader on every exit path, including a match, a manual submit or a load
        /// failure.
        /// </summary>
        private void frmSignatory_FormClosing(object sender, FormClosingEventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// Selecting everything on click lets a prefilled name be replaced by typing over it.
        /// </summary>
        private void txtManualSignatory_Click(object sender, EventArgs e)
        {
            txtManualSignatory.SelectAll();
        }
    }
}
