using System;
using System.Windows.Forms;

namespace GARVEREL.ModalPopUp
{
    /// <summary>
    /// Asks the customer the satisfaction question. SurveyResult is true or false for the button
    /// pressed and stays null when the box is closed unanswered; the sale saves it with its
    /// reference (SurveyAdapter.SaveSurvey).
    /// </summary>
    public partial class frmSurvey : MetroFramework.Forms.MetroForm
    {
        public bool? SurveyResult { get; private set; }

        public frmSurvey()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            SurveyResult = true;
            DialogResult = DialogResult.OK;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            SurveyResult = false;
            DialogResult = DialogResult.OK;
        }
    }
}
