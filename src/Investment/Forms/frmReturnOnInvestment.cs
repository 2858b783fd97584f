/*
 * Keeps one yearly percentage per project. The grid lists the rates that match the search box,
 * Previous and Next step through saved rates by number, and Save inserts or updates a rate. The
 * state that links these is txtRoiNum: 0 means a new record, any other value is the record being
 * edited, and clearForm sets it back to 0. Each database action creates its own
 * ReturnOnInvestmentAdapter.
 */
using MetroFramework;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Classes;
using System;
using System.Windows.Forms;

namespace GARVEREL.Investment.Forms
{
    /// <summary>
    /// Yearly return-on-investment percentage per project (inroi, ReturnOnInvestmentAdapter).
    /// </summary>
    public partial class frmReturnOnInvestment : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set only in cmdSave_Click; the other handlers create their own adapter.
        /// </summary>
        ReturnOnInvestmentAdapter roia;

        public frmReturnOnInvestment()
        {
            InitializeComponent();
            // The combo shows projectName but returns pNum as SelectedValue, which Save converts
            // to PNum.
            cmbProject.DataSource = new InvestmentProjectAdpater().GetActiveProjects();
            cmbProject.DisplayMember = "projectName";
            cmbProject.ValueMember = "pNum";
            clearForm();
        }

        public void clearForm()
        {
            // 0 marks a new record; Save, Previous and Next all read this box with int.Parse.
            txtRoiNum.Text = "0";
            txtYear.Text = DateTime.Today.Year.ToString();
            txtPercentage.Text = "";
            cmbProject.Enabled = true;
            cmdSave.Text = "Save";
            search();
        }

        private void search()
        {
            dgvROI.DataSource = new ReturnOnInvestmentAdapter().SearchROI(txtSearch.Text);
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) search();
        }

        private void showROI(ReturnOnInvestment roi)
        {
            // A null record leaves the current values on screen.
            if (roi == null) return;
            txtRoiNum.Text = roi.RoiNum.ToString();
            cmbProject.SelectedValue = roi.PNum;
            txtYear.Text = roi.Year;
            txtPercentage.Text = roi.Percentage.ToString();
            cmdSave.Text = "Update";
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            // On a new form the number is 0, so the adapter is asked for the rate before 0.
            showROI(new ReturnOnInvestmentAdapter().GetPreviousROI(int.Parse(txtRoiNum.Text)));
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            showROI(new ReturnOnInvestmentAdapter().GetNextROI(int.Parse(txtRoiNum.Text)));
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            clearForm();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            decimal percentage;
            // Rejects a missing project, a year that frmInterestComputation.validYear refuses, or
            // a percentage that is not a decimal; TryParse fills percentage here.
            if (cmbProject.SelectedValue == null || !frmInterestComputation.validYear(txtYear.Text.Trim()) || !decimal.TryParse(txtPercentage.Text, out percentage))
            {
                MetroMessageBox.Show(this, "Please choose the project and enter the year and the percentage.", "ROI Rate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            roia = new ReturnOnInvestmentAdapter();
            ReturnOnInvestment roi = new ReturnOnInvestment { RoiNum = int.Parse(txtRoiNum.Text), PNum = Convert.ToInt32(cmbProject.SelectedValue), Year = txtYear.Text.Trim(), Percentage = percentage, IdUser = frmLogin.idUser };
            // Only new records are checked for a duplicate project and year; an update goes
            // straight to UpdateROI.
            if (roi.RoiNum == 0)
            {
                if (roia.CheckIfExistingROI(roi))
                {
                    MetroMessageBox.Show(this, "This project already has a rate for " + roi.Year + ".", "ROI Rate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                roia.AddROI(roi);
            }
            else
            {
                roia.UpdateROI(roi);
            }
            MetroMessageBox.Show(this, "ROI rate saved.", "ROI Rate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Returns to a blank new record, which also reloads the grid.
            clearForm();
        }
    }
}
