/*
 * Form for registering a new segment with a code and a description. New clears and enables both
 * text boxes, which start disabled. Save asks for confirmation first, then validates. It hands a
 * Segment to SegmentAdapter.registerNewSegment, and a false result is reported as a duplicate
 * code. After a successful save the fields are cleared and disabled again until New is pressed.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Global;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Systems.Setup.Class;
using MetroFramework;

namespace Garverel.Inventory.Forms
{
    public partial class frmSegment : MetroFramework.Forms.MetroForm
    {
        private Segment segment;
        private SegmentAdapter segmentAdapter;
        private Logs logs;

        public frmSegment()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Created before the try so the catch block can use it for the error screenshot.
            logs = new Logs();
            try
            {
                if (MetroMessageBox.Show(this, "Are you sure you want to save this detail?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Validation runs only after the user confirms; an empty string means both
                    // fields passed.
                    string validationError = validateInputs();
                    if (validationError == "")
                    {
                        segment = new Segment();
                        segmentAdapter = new SegmentAdapter();

                        segment.segmentCode = this.txtSegmentCode.Text;
                        segment.description = this.txtDescription.Text;

                        if (segmentAdapter.registerNewSegment(segment))
                        {
                            MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Clearing and disabling leaves the form waiting for New before
                            // another entry.
                            ClearFields();
                            enableTextBox(false);
                        }
                        else
                        {
                            MetroMessageBox.Show(this, "Failed to Save. Segment code already exist.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The fields stay enabled, and the code is selected so it can be
                            // overwritten at once.
                            this.txtSegmentCode.Focus();
                            this.txtSegmentCode.SelectAll(); 
                        }
                    }
                    else
                    {
                        MessageBox.Show(validationError);
                        // Validation messages are logged as well as shown.
                        logs.WriteLog(validationError);
                    }                    
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                logs.screenShotError();
            }            
        }

        private void enableTextBox(bool enabled)
        {
            this.txtDescription.Enabled = enabled;
            this.txtSegmentCode.Enabled = enabled;
        }

        private void ClearFields()
        {
            this.txtDescription.Clear();
            this.txtSegmentCode.Clear();
        }

        /// <summary>
        /// Joins both checks, with a newline only after a code error, e.g. both empty gives
        /// "Segment Code required \nDescription required ". Only an exactly empty text fails, so
        /// whitespace passes.
        /// </summary>
        private string validateInputs()
        {
            string errorMessage = "";
            errorMessage += checkSegmentCode();
            if (errorMessage != "")
            {
                errorMessage += "\n";
            }

            errorMessage += checkDescription();
            return errorMessage;
        }

        private string checkDescription()
        {
            string error = "";
            if (this.txtDescription.Text == "")
            {
                // Also marks the label red; the returned text is what blocks the save.
                this.lblDescription.ForeColor = System.Drawing.Color.Red;
                error = "Description required ";
            }
            return error;
        }

        private string checkSegmentCode()
        {
            string error = "";
            if (this.txtSegmentCode.Text == "")
            {
                this.lblSegmentCode.ForeColor = System.Drawing.Color.Red;
                error = "Segment Code required ";
            }
            return error;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSegment_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a new entry: clears and enables both boxes, then puts the cursor in the code box.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.txtDescription.Clear();
            this.txtSegmentCode.Clear();
            this.enableTextBox(true);
            this.txtSegmentCode.Focus();
        }

        private void txtSegmentCode_Click(object sender, EventArgs e)
        {
            // Selects the whole text on click so typing replaces it.
            this.txtSegmentCode.SelectAll();
        }

        private void txtDescription_Click(object sender, EventArgs e)
        {
            this.txtDescription.SelectAll();
        }
    }
}
