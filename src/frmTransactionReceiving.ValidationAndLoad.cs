/*
 * Checks a receiving transaction before it is saved, and loads saved receiving transactions into
 * the form for viewing. validateForm tests the rules in a fixed order: item rows, cross reference,
 * warehouse, the "0.00" total, then prefix and flag rules chosen by transaction type and
 * commandMode. It stops at the first rule that fails and shows a warning for it.
 * getReceivingTransaction loads a header and its detail rows through TransactionAdapterReceiving,
 * binds the rows to dgvReceiving and fills the header controls. It also sets the grid read-only
 * through disableGridView, and it sets commandMode to "Search" and forCorrection to false, which
 * validateForm reads afterwards. Two click handlers call the loader with "DESC", two helpers look
 * up barcodes in the grid, and a paint handler numbers the grid rows.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Transactions;
using GARVEREL.Purchasing.Class;
using GARVEREL.Systems.Setup.Class;

namespace GARVEREL
{
    public partial class frmTransactionReceiving : MetroForm
    {
        /// <summary>
        /// Validates the receipt before saving. Returns true only when one branch sets isValid; every
        /// rejection path shows a warning and leaves isValid false. The item grid's placeholder row is
        /// hidden for the whole check so Rows.Count and the per-row loops see only real lines.
        /// </summary>
        private bool validateForm(Form2 mainForm)
        {
            // Starts false so that any branch that only shows a message returns false without
            // setting the flag itself.
            bool isValid = false;
            dgvReceiving.AllowUserToAddRows = false;
            if (dgvReceiving.Rows.Count > 0)
            {
                // Transaction types whose selected value is "TR" are exempt from both this check
                // and the warehouse check below, so they can reach the later branches with these
                // fields empty.
                if (txtCrossReference.Text.Length < 1 && cmbTranstype.SelectedValue.ToString() != "TR")
                {
                    MetroMessageBox.Show(mainForm, "Please enter cross reference.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtFromWarehouse.Focus();
                }
                else if (txtFromWarehouse.Text.Length < 1 && cmbTranstype.SelectedValue.ToString() != "TR")
                {
                    MetroMessageBox.Show(mainForm, "Please enter warehouse code.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtFromWarehouse.Focus();
                }
                else if (txtTotal.Text != "0.00")
                {
                    // Only receiving-report style transactions in New or Search mode go through
                    // prefix checks. Every prefix test below calls Substring(0, 2), so a one-character
                    // reference skips the prefix tests and goes on to the checks that follow them.
                    if ((commandMode == "New" || commandMode == "Search") && (cmbTranstype.Text == "Receiving Report" || cmbTranstype.Text == "Receiving") && txtCrossReference.Text != "")
                    {
                        // A cross reference starting with ST, DR, SF, SB, AR or GP, in any case,
                        // is accepted here only when an inventory reference is present; for
                        // example "dr1234" with reference "IR1" and warehouse "WH2" is valid.
                        if (txtCrossReference.Text.Length >= 2 && (txtCrossReference.Text.Substring(0, 2).ToUpper() == "ST" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "DR" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "SF" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "SB" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "AR" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "GP") && !string.IsNullOrEmpty(txtInventoryReference.Text))
                        {
                            // Codes shorter than three characters are rejected before Substring(0,
                            // 3) is taken.
                            if (txtFromWarehouse.Text.Length >= 3)
                            {
                                // This comparison is case-sensitive, unlike the cross reference
                                // prefix tests, so "whl" does not count as WHL.
                                if (txtFromWarehouse.Text.Substring(0, 3) == "WHL")
                                {
                                    // Under WHL only ST, DR and SB are accepted; a reference such
                                    // as "SF100" is rejected here even though the outer test let
                                    // it through.
                                    if (txtCrossReference.Text.Substring(0, 2).ToUpper() == "ST" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "DR" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "SB")
                                    {
                                        isValid = true;
                                    }
                                    else
                                    {
                                        MetroMessageBox.Show(mainForm, "Invalid cross reference for warehouse WHL.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        txtCrossReference.Focus();
                                        txtCrossReference.SelectAll();
                                    }
                                }
                                else
                                {
                                    // Any other warehouse of three or more characters accepts all
                                    // six prefixes.
                                    isValid = true;
                                }
                            }
                            else
                            {
                                MetroMessageBox.Show(mainForm, "Invalid warehouse code.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                txtFromWarehouse.Focus();
                            }
                        }
                        else if (txtCrossReference.Text.Length >= 2 && (txtCrossReference.Text.Substring(0, 2).ToUpper() == "AU" || txtCrossReference.Text.Substring(0, 2).ToUpper() == "SO"))
                        {
                            isValid = true;
                        }
                        else if (forCorrection)
                        {
                            isValid = true;
                        }
                        else if (chkDummyRR.Checked)
                        {
                            if (txtCrossReference.Text.Length < 2)
                            {
                                MetroMessageBox.Show(mainForm, "Please enter valid cross reference for dummy RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                isValid = false;
                            }
                            else
                            {
                                if (txtCrossReference.Text.Substring(0, 2) != "WS")
                                {
                                    MetroMessageBox.Show(mainForm, "Please enter valid cross reference for dummy RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    isValid = false;
                                }
                                else
                                {
                                    // isValid is set true per row and reset on the first
                                    // mismatch. With zero rows isValid stays false, but
                                    // Rows.Count > 0 was already required.
                                    foreach (object current in dgvReceiving.Rows)
                                    {
                                        DataGridViewRow dataGridViewRow = (DataGridViewRow)current;
                                        if (dataGridViewRow.Cells["ItemCode"].Value.ToString().Substring(0, 3) != "MTP")
                                        {
                                            MetroMessageBox.Show(mainForm, "Dummy RR is for meat products only. It cannot save transaction", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            isValid = false;
                                            break;
                                        }
                                        isValid = true;
                                    }
                                }
                            }
                        }
                        else if (chkManualRR.Checked)
                        {
                            if (txtCrossReference.Text.Length < 2)
                            {
                                MetroMessageBox.Show(mainForm, "Please enter valid cross reference for manual RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                isValid = false;
                            }
                            else
                            {
                                if (txtCrossReference.Text.Substring(0, 2) != "ST")
                                {
                                    MetroMessageBox.Show(mainForm, "Please enter valid cross reference for manual RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    isValid = false;
                                }
                                else
                                {
                                    foreach (object current in dgvReceiving.Rows)
                                    {
                                        DataGridViewRow dataGridViewRow = (DataGridViewRow)current;
                                        if (dataGridViewRow.Cells["ItemCode"].Value.ToString().Substring(0, 3) != "FRV")
                                        {
                                            MetroMessageBox.Show(mainForm, "Manuall RR is for fruits and vegetables only. It cannot save transaction", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            isValid = false;
                                            break;
                                        }
                                        isValid = true;
                                    }
                                }
                            }
                        }
                        else if (lblReference.Text == "ST" && !string.IsNullOrEmpty(txtCrossReference.Text))
                        {
                            isValid = true;
                        }
                        else if (txtCrossReference.Text.Length >= 4 || txtCrossReference.Text.Length >= 7)
                        {
                            if (txtInventoryReference.Text.Length >= 0)
                            {
                                // The prefix tests are case-sensitive. "PROD12" passes here,
                                // "ADDPROD1" (eight characters) fails this test and passes the
                                // seven-character test, and "PRO9X" is rejected.
                                if (txtCrossReference.Text.Substring(0, 4) == "PROD")
                                {
                                    isValid = true;
                                }
                                else if (txtCrossReference.Text.Length >= 7)
                                {
                                    if (txtCrossReference.Text.Substring(0, 7) == "ADDPROD")
                                    {
                                        isValid = true;
                                    }
                                    else
                                    {
                                        MetroMessageBox.Show(mainForm, "Invalid crossreference.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        txtCrossReference.Focus();
                                        isValid = false;
                                    }
                                }
                                else
                                {
                                    MetroMessageBox.Show(mainForm, "Invalid crossreference.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    txtCrossReference.Focus();
                                    isValid = false;
                                }
                            }
                        }
                        else
                        {
                            isValid = false;
                            MetroMessageBox.Show(mainForm, "Fill required fields.\n - Receiving report (require Inventory request, Crossreference and atleast 1 items in worksheet)\n - Trade deals report (require Crossreference and atleast 1 items in worksheet)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (commandMode == "New" && cmbTranstype.Text == "Trade Deals")
                    {
                        if (txtVendorCode.Text.Length < 1)
                        {
                            MetroMessageBox.Show(mainForm, "Please enter vendor code.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtVendorCode.Focus();
                            isValid = false;
                        }
                        else
                        {
                            isValid = true;
                        }
                    }
                    else if (commandMode == "New" && cmbTranstype.Text == "Cancelled Document")
                    {
                        isValid = true;
                    }
                    else if (chkDummyRR.Checked)
                    {
                        if (txtCrossReference.Text.Length < 2)
                        {
                            MetroMessageBox.Show(mainForm, "Please enter valid cross reference for dummy RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isValid = false;
                        }
                        else if (txtCrossReference.Text.Substring(0, 2) != "WS")
                        {
                            MetroMessageBox.Show(mainForm, "Please enter valid cross reference for dummy RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isValid = false;
                        }
                        else
                        {
                            foreach (object current in dgvReceiving.Rows)
                            {
                                DataGridViewRow dataGridViewRow = (DataGridViewRow)current;
                                if (dataGridViewRow.Cells["ItemCode"].Value.ToString().Substring(0, 3) != "MTP")
                                {
                                    MetroMessageBox.Show(mainForm, "Dummy RR is for meat products only. It cannot save transaction", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    isValid = false;
                                    break;
                                }
                                isValid = true;
                            }
                        }
                    }
                    else if (chkManualRR.Checked)
                    {
                        if (txtCrossReference.Text.Length < 2)
                        {
                            MetroMessageBox.Show(mainForm, "Please enter valid cross reference for manual RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isValid = false;
                        }
                        else if (txtCrossReference.Text.Substring(0, 2) != "ST")
                        {
                            MetroMessageBox.Show(mainForm, "Please enter valid cross reference for manual RR.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isValid = false;
                        }
                        else
                        {
                            foreach (object current in dgvReceiving.Rows)
                            {
                                DataGridViewRow dataGridViewRow = (DataGridViewRow)current;
                                if (dataGridViewRow.Cells["ItemCode"].Value.ToString().Substring(0, 3) != "FRV")
                                {
                                    MetroMessageBox.Show(mainForm, "Manuall RR is for fruits and vegetables only. It cannot save transaction", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    isValid = false;
                                    break;
                                }
                                isValid = true;
                            }
                        }
                    }
                    else if (txtInventoryReference.Text.Length == 12 && dgvReceiving.Rows.Count > 0)
                    {
                        isValid = true;
                    }
                    else
                    {
                        // isValid is still false here, so only the message is needed.
                        MetroMessageBox.Show(mainForm, "Fill required fields.\n - Receiving report (require Inventory request, Crossreference and atleast 1 items in worksheet)\n - Trade deals report (require Crossreference and atleast 1 items in worksheet)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    isValid = false;
                    MetroMessageBox.Show(mainForm, "Please fill out the cost of each item.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MetroMessageBox.Show(mainForm, "require atleast 1 items in worksheet", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Runs on every path, so the placeholder row returns after validation even when
            // disableGridView had turned it off for a loaded record.
            dgvReceiving.AllowUserToAddRows = true;
            return isValid;
        }

        /// <summary>
        /// Finds the first row whose Barcode equals the given text (case-sensitive) and stores its
        /// index in the static rowIndex. It returns true when that index differs from rowindex,
        /// meaning the barcode already sits on another row. For example, barcode on row 2 with
        /// rowindex "5" gives true, and with "2" gives false. When no row matches, FirstOrDefault
        /// yields null, .Index throws, and the catch returns false; a null cell value ends the same
        /// way.
        /// </summary>
        private bool checkIfExist(string barcode, string rowindex)
        {
            try
            {
                // rowIndex is reached through the type name, so its value is shared by every
                // instance of the form, and it keeps the last index found.
                frmTransactionReceiving.rowIndex = (from r in dgvReceiving.Rows.Cast<DataGridViewRow>()
                                                    where r.Cells["Barcode"].Value.ToString().Equals(barcode)
                                                    select r).FirstOrDefault<DataGridViewRow>().Index;
                return frmTransactionReceiving.rowIndex.ToString() != rowindex;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike checkIfExist, this match ignores case and skips the placeholder row, and it only
        /// reports whether a matching row exists. A null barcode returns false without searching.
        /// </summary>
        private bool validateBarcodeIfExist(string barcode)
        {
            if (barcode != null)
            {
                string ColumnName = "Barcode";
                DataGridViewRow dataGridViewRow = (from Rows in dgvReceiving.Rows.Cast<DataGridViewRow>()
                                                   where !Rows.IsNewRow && Rows.Cells[ColumnName].Value.ToString().ToUpper() == barcode.ToString().ToUpper()
                                                   select Rows).FirstOrDefault<DataGridViewRow>();
                if (dataGridViewRow != null)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Draws a one-based row number in each row header.
        /// </summary>
        private void dgvReceiving_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            string text = (e.RowIndex + 1).ToString();
            // Pads the number with zeros to the digit count of RowCount; for example, with 120
            // rows, row index 4 becomes "005".
            while (text.Length < dataGridView.RowCount.ToString().Length)
            {
                text = "0" + text;
            }
            SizeF sizeF = e.Graphics.MeasureString(text, Font);
            // The header width is only ever widened, to the text width plus 20 pixels, so it never
            // shrinks as rows are removed.
            if (dataGridView.RowHeadersWidth < (int)(sizeF.Width + 20f))
            {
                dataGridView.RowHeadersWidth = (int)(sizeF.Width + 20f);
            }
            Brush brush = SystemBrushes.ControlText;
            // The text is drawn 15 pixels in from the row's left edge and centred vertically
            // within the row height.
            e.Graphics.DrawString(text, dataGridView.Font, brush, (float)(e.RowBounds.Location.X + 15), (float)e.RowBounds.Location.Y + ((float)e.RowBounds.Height - sizeF.Height) / 2f);
        }

        public void metroButton2_Click(object sender, EventArgs e)
        {
            // Passes the current number unchanged with "DESC"; the adapter decides which record
            // comes back.
            getReceivingTransaction(lblTransNum.Text, "DESC");
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                // Adds 2 to the current number before the lookup; for example, 100 becomes "102".
                getReceivingTransaction((int.Parse(lblTransNum.Text) + 2).ToString(), "DESC");
                return;
            }
            getReceivingTransaction(lblTransNum.Text, "DESC");
        }

        /// <summary>
        /// Locks the grid so that a loaded transaction cannot be edited. If a named column is
        /// missing, the indexer throws, the columns after it are left unchanged, and the empty
        /// catch swallows the error.
        /// </summary>
        private void disableGridView()
        {
            try
            {
                dgvReceiving.AllowUserToAddRows = false;
                dgvReceiving.AllowUserToDeleteRows = false;
                dgvReceiving.Columns["Barcode"].ReadOnly = true;
                dgvReceiving.Columns["ItemCode"].ReadOnly = true;
                dgvReceiving.Columns["itemDescription"].ReadOnly = true;
                dgvReceiving.Columns["uomCode"].ReadOnly = true;
                dgvReceiving.Columns["uomDescription"].ReadOnly = true;
                dgvReceiving.Columns["price"].ReadOnly = true;
                dgvReceiving.Columns["total"].ReadOnly = true;
                dgvReceiving.Columns["quantity"].ReadOnly = true;
                dgvReceiving.Columns["accountCode"].ReadOnly = true;
                dgvReceiving.Columns["conversion"].ReadOnly = true;
                dgvReceiving.Columns["totalConversion"].ReadOnly = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing unless the "iir00" table has records, so with none the form keeps its
        /// current state. Otherwise it switches the form into Search mode with an UPDATE button
        /// before the lookup.
        /// </summary>
        public void getReceivingTransaction(string transNum, string orderBy)
        {
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("iir00"))
            {
                txtInventoryReference.Visible = true;
                disableGridView();
                btnSave.Text = "UPDATE";
                btnSave.Enabled = true;
                commandMode = "Search";
                transAdapterReceiving = new TransactionAdapterReceiving();
                receiving = new Receiving();
                receiving.segment = new Segment();
                receiving.bsegment = new BusinessSegments();
                receiving.branch = new Branch();
                receiving.vendor = new Vendor();
                receiving = transAdapterReceiving.getReceivingTransaction(transNum, orderBy);
                forCorrection = false;
                // A transaction number of 0 means no header came back, so the method calls itself
                // with an empty number and "ASC".
                if (receiving.transNum == 0)
                {
                    getReceivingTransaction("", "ASC");
                }
                else
                {
                    // Turning off auto-generation keeps only the designer's columns. Mapping each
                    // column's DataPropertyName to its Name binds it to the DataTable column of
                    // the same name.
                    dgvReceiving.AutoGenerateColumns = false;
                    dt = transAdapterReceiving.getReceivingTransactionDetail(receiving.transNum.ToString());
                    foreach (DataGridViewColumn dataGridViewColumn in dgvReceiving.Columns)
                    {
                        dataGridViewColumn.DataPropertyName = dataGridViewColumn.Name;
                    }
                    dgvReceiving.DataSource = dt;
                    cmbTranstype.Text = receiving.transType;
                    lblReference.Text = receiving.reference;
                    lblTransNum.Text = receiving.transNum.ToString();
                    txtVendorCode.Text = receiving.vendor.vendorCode;
                    txtFromWarehouse.Text = receiving.fromWarehouse;
                    txtCrossReference.Text = receiving.crossReference;
                    lblReference.Text = receiving.reference;
                    dtpDate.Value = receiving.transDate;
                    // ToString("N", InvariantCulture) gives, for example, 1234.5 as "1,234.50".
                    // The {0:C} format has no effect on a string argument, so a zero total shows
                    // as "0.00", which is the value validateForm checks for.
                    txtTotal.Text = string.Format("{0:C}", receiving.total.ToString("N", CultureInfo.InvariantCulture));
                    txtRemarks.Text = receiving.remarks;
                    txtInventoryReference.Text = receiving.inventoryRequest;
                    txtCrossReference.Enabled = false;
                    txtFromWarehouse.Enabled = false;
                    txtInventoryReference.Enabled = false;
                    txtRemarks.Enabled = true;
                    dtpDate.Enabled = false;
                    if (receiving.transNum == 0)
                    {
                        btnCancel.Enabled = false;
                    }
                    // Looks up the branch name in warehouses by warehouse code; an empty or null
                    // code clears the label and skips the lookup.
                    lblBranch.Text = (!string.IsNullOrEmpty(receiving.fromWarehouse) ? this.warehouses[receiving.fromWarehouse] : string.Empty);
                    chkDummyRR.Checked = receiving.IsDummy;
                    chkDummyRR.Enabled = false;
                    chkManualRR.Checked = receiving.IsManual;
                    chkManualRR.Enabled = false;
                    // Restricts the transaction type list with a condition string built from the
                    // loaded type.
                    setTransTypeCMB("Receiving", "= '" + receiving.transType + "'");
                    setContextMenu("cancel");
                    // The later checks overwrite str. For example, a cancelled record whose status
                    // is "C" ends as "CLOSED", and a "Cancelled Document" type always ends as
                    // "CANCELLED DOCUMENT".
                    string str = "CLOSED";
                    if (receiving.cancelled)
                    {
                        str = "CANCELLED";
                        btnCancel.Enabled = false;
                        setContextMenu("search");
                    }
                    if (receiving.status == "C" || receiving.status == "CLOSED")
                    {
                        str = "CLOSED";
                        btnCancel.Enabled = false;
                        setContextMenu("search");
                    }
                    if (receiving.transType == "Cancelled Document")
                    {
                        setContextMenu("search");
                        str = "CANCELLED DOCUMENT";
                    }
                    if (receiving.transNum == 0)
                    {
                        setContextMenu("new");
                    }
                    // An "OPEN" status is shown as it is, whatever str became; any other status
                    // shows str.
                    labelStatus.Text = ((receiving.status == "OPEN") ? receiving.status : str);
                    lblStatus.Visible = true;
                    // References starting with "TR" show the vendor code and hide the warehouse
                    // and inventory reference fields. This matches the TR exemption in
                    // validateForm.
                    if (receiving.reference.Substring(0, 2) == "TR")
                    {
                        txtVendorCode.Visible = true;
                        txtFromWarehouse.Visible = false;
                        txtInventoryReference.Visible = false;
                        lblVendorCode.Visible = true;
                        metroLabel7.Visible = false;
                        lblIRreference.Visible = false;
                    }
                    else
                    {
                        txtVendorCode.Visible = false;
                        txtFromWarehouse.Visible = true;
                        txtInventoryReference.Visible = true;
                        lblVendorCode.Visible = false;
                        metroLabel7.Visible = true;
                        lblIRreference.Visible = true;
                    }
                    // Leaves the form out of edit mode after a load.
                    editMode = false;
                }
            }
        }
    }
}
