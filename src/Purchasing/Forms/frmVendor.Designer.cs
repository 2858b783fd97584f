namespace GARVEREL.Purchasing.Forms
{
    partial class frmVendor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCaptionVendorNum = new MetroFramework.Controls.MetroLabel();
            this.lblVendorNum = new MetroFramework.Controls.MetroLabel();
            this.lblVendorCode = new MetroFramework.Controls.MetroLabel();
            this.txtVendorCode = new MetroFramework.Controls.MetroTextBox();
            this.lblVendorName = new MetroFramework.Controls.MetroLabel();
            this.txtVendorName = new MetroFramework.Controls.MetroTextBox();
            this.lblStreet = new MetroFramework.Controls.MetroLabel();
            this.txtStreet = new MetroFramework.Controls.MetroTextBox();
            this.lblBarangay = new MetroFramework.Controls.MetroLabel();
            this.txtBarangay = new MetroFramework.Controls.MetroTextBox();
            this.lblCity = new MetroFramework.Controls.MetroLabel();
            this.txtCity = new MetroFramework.Controls.MetroTextBox();
            this.lblProvince = new MetroFramework.Controls.MetroLabel();
            this.txtProvince = new MetroFramework.Controls.MetroTextBox();
            this.lblCountry = new MetroFramework.Controls.MetroLabel();
            this.txtCountry = new MetroFramework.Controls.MetroTextBox();
            this.lblZipCode = new MetroFramework.Controls.MetroLabel();
            this.txtZipCode = new MetroFramework.Controls.MetroTextBox();
            this.lblTinNo = new MetroFramework.Controls.MetroLabel();
            this.txtTinNo = new MetroFramework.Controls.MetroTextBox();
            this.lblMemberID = new MetroFramework.Controls.MetroLabel();
            this.txtMemberID = new MetroFramework.Controls.MetroTextBox();
            this.lblSapAddress = new MetroFramework.Controls.MetroLabel();
            this.txtSapAddress = new MetroFramework.Controls.MetroTextBox();
            this.chkMember = new MetroFramework.Controls.MetroCheckBox();
            this.chkActive = new MetroFramework.Controls.MetroCheckBox();
            this.btnPrevious = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblCaptionVendorNum
            // 
            this.lblCaptionVendorNum.Location = new System.Drawing.Point(27, 70);
            this.lblCaptionVendorNum.Name = "lblCaptionVendorNum";
            this.lblCaptionVendorNum.Size = new System.Drawing.Size(120, 23);
            this.lblCaptionVendorNum.TabIndex = 0;
            this.lblCaptionVendorNum.Text = "Vendor No.";
            // 
            // lblVendorNum
            // 
            this.lblVendorNum.Location = new System.Drawing.Point(150, 70);
            this.lblVendorNum.Name = "lblVendorNum";
            this.lblVendorNum.Size = new System.Drawing.Size(200, 23);
            this.lblVendorNum.TabIndex = 1;
            // 
            // lblVendorCode
            // 
            this.lblVendorCode.Location = new System.Drawing.Point(27, 100);
            this.lblVendorCode.Name = "lblVendorCode";
            this.lblVendorCode.Size = new System.Drawing.Size(120, 23);
            this.lblVendorCode.TabIndex = 2;
            this.lblVendorCode.Text = "Vendor Code";
            // 
            // txtVendorCode
            // 
            this.txtVendorCode.Location = new System.Drawing.Point(150, 100);
            this.txtVendorCode.Name = "txtVendorCode";
            this.txtVendorCode.Size = new System.Drawing.Size(350, 23);
            this.txtVendorCode.TabIndex = 3;
            // 
            // lblVendorName
            // 
            this.lblVendorName.Location = new System.Drawing.Point(27, 130);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(120, 23);
            this.lblVendorName.TabIndex = 4;
            this.lblVendorName.Text = "Vendor Name";
            // 
            // txtVendorName
            // 
            this.txtVendorName.Location = new System.Drawing.Point(150, 130);
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(350, 23);
            this.txtVendorName.TabIndex = 5;
            // 
            // lblStreet
            // 
            this.lblStreet.Location = new System.Drawing.Point(27, 160);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(120, 23);
            this.lblStreet.TabIndex = 6;
            this.lblStreet.Text = "Street";
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(150, 160);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(350, 23);
            this.txtStreet.TabIndex = 7;
            // 
            // lblBarangay
            // 
            this.lblBarangay.Location = new System.Drawing.Point(27, 190);
            this.lblBarangay.Name = "lblBarangay";
            this.lblBarangay.Size = new System.Drawing.Size(120, 23);
            this.lblBarangay.TabIndex = 8;
            this.lblBarangay.Text = "Barangay";
            // 
            // txtBarangay
            // 
            this.txtBarangay.Location = new System.Drawing.Point(150, 190);
            this.txtBarangay.Name = "txtBarangay";
            this.txtBarangay.Size = new System.Drawing.Size(350, 23);
            this.txtBarangay.TabIndex = 9;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(27, 220);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(120, 23);
            this.lblCity.TabIndex = 10;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(150, 220);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(350, 23);
            this.txtCity.TabIndex = 11;
            // 
            // lblProvince
            // 
            this.lblProvince.Location = new System.Drawing.Point(27, 250);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(120, 23);
            this.lblProvince.TabIndex = 12;
            this.lblProvince.Text = "Province";
            // 
            // txtProvince
            // 
            this.txtProvince.Location = new System.Drawing.Point(150, 250);
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Size = new System.Drawing.Size(350, 23);
            this.txtProvince.TabIndex = 13;
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(27, 280);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(120, 23);
            this.lblCountry.TabIndex = 14;
            this.lblCountry.Text = "Country";
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(150, 280);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(350, 23);
            this.txtCountry.TabIndex = 15;
            // 
            // lblZipCode
            // 
            this.lblZipCode.Location = new System.Drawing.Point(27, 310);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(120, 23);
            this.lblZipCode.TabIndex = 16;
            this.lblZipCode.Text = "Zip Code";
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(150, 310);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(350, 23);
            this.txtZipCode.TabIndex = 17;
            // 
            // lblTinNo
            // 
            this.lblTinNo.Location = new System.Drawing.Point(27, 340);
            this.lblTinNo.Name = "lblTinNo";
            this.lblTinNo.Size = new System.Drawing.Size(120, 23);
            this.lblTinNo.TabIndex = 18;
            this.lblTinNo.Text = "TIN No.";
            // 
            // txtTinNo
            // 
            this.txtTinNo.Location = new System.Drawing.Point(150, 340);
            this.txtTinNo.Name = "txtTinNo";
            this.txtTinNo.Size = new System.Drawing.Size(350, 23);
            this.txtTinNo.TabIndex = 19;
            // 
            // lblMemberID
            // 
            this.lblMemberID.Location = new System.Drawing.Point(27, 370);
            this.lblMemberID.Name = "lblMemberID";
            this.lblMemberID.Size = new System.Drawing.Size(120, 23);
            this.lblMemberID.TabIndex = 20;
            this.lblMemberID.Text = "Member ID";
            // 
            // txtMemberID
            // 
            this.txtMemberID.Location = new System.Drawing.Point(150, 370);
            this.txtMemberID.Name = "txtMemberID";
            this.txtMemberID.Size = new System.Drawing.Size(350, 23);
            this.txtMemberID.TabIndex = 21;
            // 
            // lblSapAddress
            // 
            this.lblSapAddress.Location = new System.Drawing.Point(27, 400);
            this.lblSapAddress.Name = "lblSapAddress";
            this.lblSapAddress.Size = new System.Drawing.Size(120, 23);
            this.lblSapAddress.TabIndex = 22;
            this.lblSapAddress.Text = "SAP Address";
            // 
            // txtSapAddress
            // 
            this.txtSapAddress.Location = new System.Drawing.Point(150, 400);
            this.txtSapAddress.Name = "txtSapAddress";
            this.txtSapAddress.Size = new System.Drawing.Size(350, 23);
            this.txtSapAddress.TabIndex = 23;
            this.txtSapAddress.ReadOnly = true;
            // 
            // chkMember
            // 
            this.chkMember.Location = new System.Drawing.Point(150, 430);
            this.chkMember.Name = "chkMember";
            this.chkMember.Size = new System.Drawing.Size(120, 23);
            this.chkMember.TabIndex = 24;
            this.chkMember.Text = "Member";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(280, 430);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(120, 23);
            this.chkActive.TabIndex = 25;
            this.chkActive.Text = "Active";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(27, 465);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(100, 35);
            this.btnPrevious.TabIndex = 26;
            this.btnPrevious.Text = "PREVIOUS";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(132, 465);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 35);
            this.btnNext.TabIndex = 27;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 465);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmVendor
            // 
            this.ClientSize = new System.Drawing.Size(530, 525);
            this.Controls.Add(this.lblCaptionVendorNum);
            this.Controls.Add(this.lblVendorNum);
            this.Controls.Add(this.lblVendorCode);
            this.Controls.Add(this.txtVendorCode);
            this.Controls.Add(this.lblVendorName);
            this.Controls.Add(this.txtVendorName);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblBarangay);
            this.Controls.Add(this.txtBarangay);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblProvince);
            this.Controls.Add(this.txtProvince);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.lblZipCode);
            this.Controls.Add(this.txtZipCode);
            this.Controls.Add(this.lblTinNo);
            this.Controls.Add(this.txtTinNo);
            this.Controls.Add(this.lblMemberID);
            this.Controls.Add(this.txtMemberID);
            this.Controls.Add(this.lblSapAddress);
            this.Controls.Add(this.txtSapAddress);
            this.Controls.Add(this.chkMember);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnSave);
            this.Name = "frmVendor";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Vendor";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblCaptionVendorNum;
        private MetroFramework.Controls.MetroLabel lblVendorNum;
        private MetroFramework.Controls.MetroLabel lblVendorCode;
        private MetroFramework.Controls.MetroTextBox txtVendorCode;
        private MetroFramework.Controls.MetroLabel lblVendorName;
        private MetroFramework.Controls.MetroTextBox txtVendorName;
        private MetroFramework.Controls.MetroLabel lblStreet;
        private MetroFramework.Controls.MetroTextBox txtStreet;
        private MetroFramework.Controls.MetroLabel lblBarangay;
        private MetroFramework.Controls.MetroTextBox txtBarangay;
        private MetroFramework.Controls.MetroLabel lblCity;
        private MetroFramework.Controls.MetroTextBox txtCity;
        private MetroFramework.Controls.MetroLabel lblProvince;
        private MetroFramework.Controls.MetroTextBox txtProvince;
        private MetroFramework.Controls.MetroLabel lblCountry;
        private MetroFramework.Controls.MetroTextBox txtCountry;
        private MetroFramework.Controls.MetroLabel lblZipCode;
        private MetroFramework.Controls.MetroTextBox txtZipCode;
        private MetroFramework.Controls.MetroLabel lblTinNo;
        private MetroFramework.Controls.MetroTextBox txtTinNo;
        private MetroFramework.Controls.MetroLabel lblMemberID;
        private MetroFramework.Controls.MetroTextBox txtMemberID;
        private MetroFramework.Controls.MetroLabel lblSapAddress;
        private MetroFramework.Controls.MetroTextBox txtSapAddress;
        private MetroFramework.Controls.MetroCheckBox chkMember;
        private MetroFramework.Controls.MetroCheckBox chkActive;
        private MetroFramework.Controls.MetroButton btnPrevious;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
