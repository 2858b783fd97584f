/*
 * Enters and browses batch records. txtNum holds the number of the batch on screen, and "0" stands
 * for one not yet stored. Back and Next send a direction and that number to
 * BatchAdapter.retrieveBatch, copy the returned batch into the fields and switch the button to
 * "Update". The save button's caption then picks addBatch or updateBatch. After a successful write
 * the form resets to an empty new batch.
 */
using MetroFramework;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Classes;
using System;
using System.Windows.Forms;

namespace GARVEREL.BELNEZO.Loans.Forms
{
    /// <summary>
    /// Batch registration (sllb0) for Landbank-serviced loans. Form2's New, Back and Next buttons
    /// call clearForm, mnuPrevious_Click and mnuNext_Click.
    /// </summary>
    public partial class frmBatch : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Both fields are replaced by each load and each save, with a new adapter every time, so
        /// they carry nothing from one operation to the next.
        /// </summary>
        BatchAdapter ba;
        Batch b;

        public frmBatch()
        {
            InitializeComponent();
            // The items must exist before clearForm runs, because its SelectedIndex = 0 picks
            // "CURRENT" and would be out of range on an empty list.
            cmbBatchStatus.Items.AddRange(new object[] { "CURRENT", "CLOSED" });
            clearForm();
        }

        public void clearForm()
        {
            // "0" is parsed by showBatch as the starting point for prev/next and copied into b.num
            // by cmdSave_Click.
            txtNum.Text = "0";
            txtBatchNo.Text = "";
            txtLandbankServicingUnit.Text = "";
            txtEncodedBy.Text = "";
            txtCheckedBy.Text = "";
            dtApplicationDate.Value = DateTime.Today;
            dtMaturityDate.Value = DateTime.Today;
            cmbBatchStatus.SelectedIndex = 0;
            // The caption is the mode flag cmdSave_Click reads: "Save" inserts, any other text
            // updates.
            cmdSave.Text = "Save";
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            showBatch("prev");
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            showBatch("next");
        }

        private void showBatch(string option)
        {
            ba = new BatchAdapter();
            // The adapter gets the number now shown, so each step is relative to the batch on
            // screen.
            b = ba.retrieveBatch(option, int.Parse(txtNum.Text));
            txtNum.Text = b.num.ToString();
            txtBatchNo.Text = b.batchNum.ToString();
            txtLandbankServicingUnit.Text = b.landbankServicingUnit;
            txtEncodedBy.Text = b.encodedBy;
            txtCheckedBy.Text = b.checkedBy;
            // A date equal to DateTime.MinValue is treated as no date, and the picker keeps its
            // previous value instead of being set to year 1.
            if (b.applicationDate > DateTime.MinValue) dtApplicationDate.Value = b.applicationDate;
            if (b.maturityDate > DateTime.MinValue) dtMaturityDate.Value = b.maturityDate;
            cmbBatchStatus.Text = b.batchStatus;
            cmdSave.Text = "Update";
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            int batchNo;
            // Only the batch number (an int after trimming) and the servicing unit are required.
            // Encoded-by and checked-by may stay blank.
            if (!int.TryParse(txtBatchNo.Text.Trim(), out batchNo) || txtLandbankServicingUnit.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Please enter a numeric batch number and the servicing unit.", "Batch Registration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ba = new BatchAdapter();
            b = new Batch();
            b.num = int.Parse(txtNum.Text);
            b.batchNum = batchNo;
            b.landbankServicingUnit = txtLandbankServicingUnit.Text.Trim();
            b.encodedBy = txtEncodedBy.Text.Trim();
            b.checkedBy = txtCheckedBy.Text.Trim();
            // .Date drops the picker's time of day so only the calendar date is stored.
            b.applicationDate = dtApplicationDate.Value.Date;
            b.maturityDate = dtMaturityDate.Value.Date;
            b.batchStatus = cmbBatchStatus.Text;
            // When the adapter returns false nothing is shown and the entries stay on the form.
            // Only success clears it.
            bool saved = cmdSave.Text == "Save" ? ba.addBatch(b) : ba.updateBatch(b);
            if (saved)
            {
                MetroMessageBox.Show(this, "Batch saved.", "Batch Registration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
        }
    }
}
