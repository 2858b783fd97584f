/*
 * Shows one vendor record at a time and saves it. Records are loaded by code (typed, or picked in
 * the vendor browser) or by stepping the vendor number back and forward, always through
 * showVendor. vendorNum is the state the methods share: 0 means nothing is loaded, so saving
 * registers a new vendor. Otherwise saving only changes the active flag, and the vendor is then
 * reloaded.
 */
using System;
using System.Windows.Forms;
using GARVEREL.General_Information.Class;
using GARVEREL.Purchasing.Adapter;
using GARVEREL.Purchasing.Class;
using MetroFramework;

namespace GARVEREL.Purchasing.Forms
{
    /// <summary>
    /// Vendor master data (pv000). A new vendor is registered (inactive unless Active is ticked);
    /// a loaded vendor can only be set active or inactive.
    /// </summary>
    public partial class frmVendor : MetroFramework.Forms.MetroForm
    {
        private VendorAdapter vendorAdapter = new VendorAdapter();
        /// <summary>
        /// Number of the vendor on screen, set only by showVendor; 0 until one is loaded.
        /// </summary>
        private int vendorNum = 0;

        public frmVendor()
        {
            InitializeComponent();
        }

        private void showVendor(Vendor vendor, string message)
        {
            // A non-empty message means the lookup failed, so the fields and vendorNum keep their
            // previous values.
            if (message != "")
            {
                MetroMessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            vendorNum = vendor.vendorNum;
            lblVendorNum.Text = vendorNum.ToString();
            txtVendorCode.Text = vendor.vendorCode;
            txtVendorName.Text = vendor.name;
            txtStreet.Text = vendor.vendorAddress.Street;
            txtBarangay.Text = vendor.vendorAddress.Barangay;
            txtCity.Text = vendor.vendorAddress.City;
            txtProvince.Text = vendor.vendorAddress.Province;
            txtCountry.Text = vendor.vendorAddress.Country;
            txtZipCode.Text = vendor.zipCode;
            txtSapAddress.Text = vendor.SAPAddress;
            txtTinNo.Text = vendor.tinNo;
            chkMember.Checked = vendor.isMember;
            chkActive.Checked = vendor.active;
            // Only text boxes placed directly on the form are locked; the Active box stays
            // editable.
            foreach (Control c in Controls)
            {
                if (c is TextBox) { ((TextBox)c).ReadOnly = true; }
            }
            chkMember.Enabled = false;
        }

        public void btnPrevious_Click(object sender, EventArgs e)
        {
            string message;
            // Steps one number back and never asks for less than 0: at 5 it asks for 4, and at 1
            // or 0 it asks for 0.
            showVendor(vendorAdapter.detailsOfVendor("", vendorNum <= 1 ? 0 : vendorNum - 1, out message), message);
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            string message;
            // With nothing loaded it asks for 0 rather than 1; otherwise it asks for the next
            // number, so 5 becomes 6.
            showVendor(vendorAdapter.detailsOfVendor("", vendorNum == 0 ? 0 : vendorNum + 1, out message), message);
        }

        /// <summary>
        /// Loads the vendor whose code is typed in the code box; with the box empty, the vendor
        /// browser is opened first.
        /// </summary>
        public void FindVendor()
        {
            string vendorCode = txtVendorCode.Text.Trim();
            if (vendorCode == "")
            {
                frmBrowserVendor browser = new frmBrowserVendor("");
                // A cancelled browser loads nothing; a chosen code is read from the browser's
                // static vendorCode field.
                if (browser.ShowDialog() != DialogResult.OK) { return; }
                vendorCode = frmBrowserVendor.vendorCode;
            }
            loadVendor(vendorCode);
        }

        private void loadVendor(string vendorCode)
        {
            string message;
            // A two-step lookup: the code gives the vendor's code and number, and those then fetch
            // the full details. The details step runs only if the first step reported no message.
            Vendor vendor = vendorAdapter.FindVendor(vendorCode, out message);
            if (message == "")
            {
                vendor = vendorAdapter.detailsOfVendor(vendor.vendorCode, vendor.vendorNum, out message);
            }
            showVendor(vendor, message);
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            if (txtVendorCode.Text.Trim() == "" || txtVendorName.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Vendor code and name required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // No vendor loaded, so the form's fields are registered as a new vendor.
            if (vendorNum == 0)
            {
                Vendor vendor = new Vendor()
                {
                    vendorCode = txtVendorCode.Text.Trim(),
                    name = txtVendorName.Text.Trim(),
                    vendorAddress = new Address() { Street = txtStreet.Text, Barangay = txtBarangay.Text, City = txtCity.Text, Province = txtProvince.Text, Country = txtCountry.Text },
                    zipCode = txtZipCode.Text,
                    tinNo = txtTinNo.Text,
                    isMember = chkMember.Checked,
                    memberID = txtMemberID.Text
                };
                // A failed registration stops here without the "Saved." message, and the active
                // flag is not set.
                if (!vendorAdapter.registerVendor(vendor)) { return; }
                vendorAdapter.SetActiveInactiveVendor(vendor.vendorCode, chkActive.Checked);
            }
            else
            {
                // For a vendor already loaded, only the active flag is written, keyed by the
                // untrimmed code text.
                vendorAdapter.SetActiveInactiveVendor(txtVendorCode.Text, chkActive.Checked);
            }
            MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloading by the trimmed code fills in vendorNum for a new vendor and locks the text
            // boxes again.
            loadVendor(txtVendorCode.Text.Trim());
        }
    }
}
