/*
 * Keeps the list of collateral kinds that loan applications pick from. It works like the batch
 * form: the read-only number box holds the loaded record's number ("0" when new). Back and Next
 * fetch the neighbour of that number through CollateralAdapter, and the button caption decides
 * between add and update.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Collateral kinds (slcl0) that loan applications pick from. Form2's New, Back and Next buttons
    /// call clearForm, mnuPrevious_Click and mnuNext_Click.
    /// </summary>
    public partial class frmCollateral : MetroFramework.Forms.MetroForm
    {
        CollateralAdapter ca;
        Collateral col;

        public frmCollateral()
        {
            // No clearForm call here: the starting "0" number and "Save" caption come from the
            // designer defaults.
            InitializeComponent();
        }

        public void clearForm()
        {
            // "0" is both the new-record marker copied into col.num and the start point for the
            // first Back or Next.
            txtCollateralNum.Text = "0";
            txtCollateralDesc.Text = "";
            cmdSave.Text = "Save";
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            showCollateral("prev");
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            showCollateral("next");
        }

        private void showCollateral(string option)
        {
            ca = new CollateralAdapter();
            // The direction and the current number go to the adapter, so navigation is relative to
            // what is on screen.
            col = ca.retrieveCollateral(option, int.Parse(txtCollateralNum.Text));
            txtCollateralNum.Text = col.num.ToString();
            txtCollateralDesc.Text = col.CollateralDesc;
            cmdSave.Text = "Update";
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Only a blank description is rejected. Duplicates are not checked here.
            if (txtCollateralDesc.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Please enter the collateral description.", "Collateral", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ca = new CollateralAdapter();
            col = new Collateral();
            col.num = int.Parse(txtCollateralNum.Text);
            col.CollateralDesc = txtCollateralDesc.Text.Trim();
            // "Save" adds and "Update" updates. On success the form returns to a new empty entry.
            bool saved = cmdSave.Text == "Save" ? ca.addCollateral(col) : ca.updateCollateral(col);
            if (saved)
            {
                MetroMessageBox.Show(this, "Collateral saved.", "Collateral", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
        }
    }
}
