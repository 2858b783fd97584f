using System;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    partial class frmPointOfSale
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (MetroFramework.MetroMessageBox.Show(this, "Customer is a Senior Citizen?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (String.IsNullOrEmpty(lblCodeNumber.Text))
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please enter code number first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                isSeniorCitizen = true;
                lblSeniorDiscount.Enabled = true;
                callKanegoDiscounting();
                computeTotalDiscount();
                lblKanegoDiscount.Text = "0.00";
                computeTotalSrDiscount();
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
                this.tabSeniorCitizen.Visible = true;
                this.txtSeniorID.Clear();
                this.txtSeniorID.Focus();
                this.tabKanego.Visible = false;
            }
            else
            {
                lblSeniorDiscount.Enabled = false;
                isSeniorCitizen = false;
                lblSeniorDiscount.Text = "0.00";
                callKanegoDiscounting();
                computeTotalDiscount();
                computeTotalSrDiscount();
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
                this.tabSeniorCitizen.Visible = false;
                this.txtSeniorID.Clear();
                if (chkIsKanego.Checked)
                {
                    this.tabKanego.Visible = true;
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
        }

        private void chkEffectInInventory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEffectInInventory.Checked)
            {
                if (this.canAuthorize)
                {
                    this.labelAuthorizeBy.Visible = true;
                    this.lblAuthorizedName.Visible = true;
                    this.lblAuthorizedName.Text = frmLogin.idUser.ToString();
                }
                else
                {
                    GARVEREL.Global.Forms.frmAuthorization authorizeDlg = new GARVEREL.Global.Forms.frmAuthorization(formName);
                    authorizeDlg.ShowDialog();
                    if (GARVEREL.Global.Forms.frmAuthorization.authorized)
                    {
                        this.labelAuthorizeBy.Visible = true;
                        this.lblAuthorizedName.Visible = true;
                        this.lblAuthorizedName.Text = GARVEREL.Global.Forms.frmAuthorization.username.ToString();
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Not authorized for ." + this.chkEffectInInventory.Text, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.chkEffectInInventoryDisable();
                    }
                }
            }
            else
            {
                chkEffectInInventory.Checked = false;
            }
        }

        private void chkEffectInInventoryDisable()
        {
            this.chkEffectInInventory.Checked = false;
            this.labelAuthorizeBy.Visible = false;
            this.lblAuthorizedName.Visible = false;
            this.lblAuthorizedName.Text = "";
        }

        private void btnBackToMenu_Click(object sender, EventArgs e)
        {
            this.Hide();
            frmSelectionMode frm = new frmSelectionMode();
            frm.Show();
        }

        private void frmPointOfSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(!switchMode)
            if (MetroFramework.MetroMessageBox.Show(this, "This will close down the whole application. Confirm?", "Close Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private bool ValidateSowNumber()
        {
            bool ok = false;
            if (!String.IsNullOrEmpty(txtSow.Text))
            {
                if (txtSow.Text.Length > 12)
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid value of sow number. Maximum of 12 characters.\ne.g. G10000-10000", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ok = false;                    
                    txtSow.Focus();
                    txtSow.SelectAll();
                }
                else
                {
                    if (txtSow.Text == "G0-00000")
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Sow number cannot be zero.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ok = false;
                        txtSow.Focus();
                        txtSow.SelectAll();
                    }
                    else
                    {
                        ok = true;
                    }
                }
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, "Sow number is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
                txtSow.Focus();
                txtSow.SelectAll();
            }
            return ok;
        }

        private bool ValidateParityNumber()
        {
            bool ok = false;

            if (txtParity.Text.ToString().Length == 5)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(txtParity.Text.Substring(0, 5), "^[0-9]+$") && txtParity.Text != "00000")
                {
                    ok = true;
                }
                else
                {
                    if (txtParity.Text == "00000")
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity number cannot be zero.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ok = false;
                        txtParity.Focus();
                        txtParity.SelectAll();
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Invalid format for parity number.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);                        
                        txtParity.Focus();
                        txtParity.SelectAll();
                        ok = false;
                    }
                }
            }
            else
            {
                if (txtParity.Text.ToString().Length > 5)
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity Number shoould be 5 characters (00001).", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtParity.Focus();
                    txtParity.SelectAll();
                    ok = false;
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this.mainForm, "Parity Number shoould be 5 characters (00001).", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtParity.Focus();
                    txtParity.SelectAll();
                    ok = false;
                }
            }
            return ok;
        }

        private void GetYoungCooperatorInfo(string codeNo = "")
        {
            try
            {
                GARVEREL.Customer.Class.YoungCooperators youngCoopInfo = new GARVEREL.Customer.Class.YoungCooperators();
                customerAdapter = new GARVEREL.Customer.Adapter.CustomerAdapter();

                if (codeNo.Length < 1)
                    codeNo = txtYoungCoopCode.Text;

                youngCoopInfo = customerAdapter.GetYoungCoopInfo(codeNo);
                if (!String.IsNullOrEmpty(youngCoopInfo.MemberId))
                {
                    txtBarcode.Clear();
                    txtYoungCoopCode.Clear();
                    this.lblLabCoopCode.Text = youngCoopInfo.MemberId;
                    this.lblLabCoopName.Text = string.Format("{0}, {1}, {2} {3}", youngCoopInfo.LastName, youngCoopInfo.FirstName, youngCoopInfo.MiddleName, youngCoopInfo.SuffixName);
                }
                else
                {
                    frm = new frmBrowserForCustomerInSales(base.Name, string.Empty, txtYoungCoopCode.Text, true);
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        GetYoungCooperatorInfo(frmBrowserForCustomerInSales.youngCoopId);
                    }
                }
            }
            catch
            { throw; }
        }

        private void txtSow_Leave(object sender, EventArgs e)
        {
            int n = 0;
            string txt = txtSow.Text;
            if (int.TryParse(txt, out n))
            {
                txt = "G" + txt + "-" + txt.PadLeft(5, '0');
                txtSow.Text = txt;
            }
        }

        private void txtParity_Leave(object sender, EventArgs e)
        {
            int n = 0;
            string txt = txtParity.Text;
            if (int.TryParse(txtParity.Text, out n))
            {
                txt = txt.PadLeft(5, '0');
                txtParity.Text = txt;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(lblName.Text);
            MessageBox.Show(dgvItems.Rows.Count.ToString());            
        }

        private void dgvItems_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            callKanegoDiscounting();
            computeTotalDiscount();
            computeTotalTax();
            computeTotalExempt();
            if (isSeniorCitizen)
            {
                computeTotalSrDiscount();
                lblKanegoDiscount.Text = "0.00";
            }
            else
            {
                lblSeniorDiscount.Text = "0.00";
            }

            computeDedDiscount();
            computeGross();
            computeTotal();
        }

        private void lblSeniorDiscount_Leave(object sender, EventArgs e)
        {
            decimal seniorDiscount;
            if (!decimal.TryParse(lblSeniorDiscount.Text, out seniorDiscount) || totalSrDiscount < seniorDiscount)
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid Senior Discount.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                lblSeniorDiscount.Text = totalSrDiscount.ToString();
            }
            else
            {
                UpdateSRPrice(seniorDiscount);
                computeGross();
                computeDedDiscount();
                computeTotalExempt();
                computeTotal();
            }
        }

        private void lblSeniorDiscount_Validated(object sender, EventArgs e)
        {
        }

        private void metroButton12_Click(object sender, EventArgs e)
        {

        }

        private void tsRibbon_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.txtBarcode.Text) && this.txtBarcode.Text.Length > 1)
            {                
                openBrowserForItem();
            }
        }

        private void txtCodeNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                GARVEREL.Finance.Adapter.DCPRAdapter dcprAdapter = new GARVEREL.Finance.Adapter.DCPRAdapter();
                if (!string.IsNullOrEmpty(this.txtCodeNumber.Text))
                {
                    if (dcprAdapter.isSalesDcprExtracted())
                    {
                        MetroFramework.MetroMessageBox.Show(this.mainForm, "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        resetAndClearForm();
                        return;
                    }
                    else
                    {
                        if(lblPOSType.Text != "Cash")
                        { 
                        if (txtCodeNumber.Text.ToUpper() == "NM00000")
                        {
                            MetroFramework.MetroMessageBox.Show(this.mainForm, "Invalid code number: NM00000 for non Cash Invoice transactions. ", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        }
                        setGetCustomer();
                        this.txtBarcode.Focus();
                    }
                }
            }
        }

        private void txtBarcode_Click(object sender, EventArgs e)
        {
            this.txtBarcode.SelectAll();
        }

        private void txtYoungCoopCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtYoungCoopCode.Text.Trim().Length > 1)
                {
                    this.txtBarcode.Focus();
                }

                this.lblLabCoopCode.Text = this.txtYoungCoopCode.Text;
            }
            catch(Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this.mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }
    }
}
