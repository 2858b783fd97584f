namespace GARVEREL.Sales.POS.Forms
{
    partial class frmPOSOffice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {

            this.lblReferenceCaption = new MetroFramework.Controls.MetroLabel();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblDateCaption = new MetroFramework.Controls.MetroLabel();
            this.lblDate = new MetroFramework.Controls.MetroLabel();
            this.lblTypeCaption = new MetroFramework.Controls.MetroLabel();
            this.lblType = new MetroFramework.Controls.MetroLabel();
            this.lblCustomerCaption = new MetroFramework.Controls.MetroLabel();
            this.lblCustomer = new MetroFramework.Controls.MetroLabel();
            this.lblTotalCaption = new MetroFramework.Controls.MetroLabel();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.lblStatusCaption = new MetroFramework.Controls.MetroLabel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.dgvDetails = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.SuspendLayout();
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.ReadOnly = true;
            this.lblReferenceCaption.Location = new System.Drawing.Point(23, 63);
            this.lblReferenceCaption.Name = "lblReferenceCaption";
            this.lblReferenceCaption.Size = new System.Drawing.Size(100, 20);
            this.lblReferenceCaption.Text = "Reference";
            this.Controls.Add(this.lblReferenceCaption);
            this.lblReference.Location = new System.Drawing.Point(125, 63);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblReference);
            this.lblDateCaption.Location = new System.Drawing.Point(23, 87);
            this.lblDateCaption.Name = "lblDateCaption";
            this.lblDateCaption.Size = new System.Drawing.Size(100, 20);
            this.lblDateCaption.Text = "Date";
            this.Controls.Add(this.lblDateCaption);
            this.lblDate.Location = new System.Drawing.Point(125, 87);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblDate);
            this.lblTypeCaption.Location = new System.Drawing.Point(23, 111);
            this.lblTypeCaption.Name = "lblTypeCaption";
            this.lblTypeCaption.Size = new System.Drawing.Size(100, 20);
            this.lblTypeCaption.Text = "Transaction";
            this.Controls.Add(this.lblTypeCaption);
            this.lblType.Location = new System.Drawing.Point(125, 111);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblType);
            this.lblCustomerCaption.Location = new System.Drawing.Point(23, 135);
            this.lblCustomerCaption.Name = "lblCustomerCaption";
            this.lblCustomerCaption.Size = new System.Drawing.Size(100, 20);
            this.lblCustomerCaption.Text = "Customer";
            this.Controls.Add(this.lblCustomerCaption);
            this.lblCustomer.Location = new System.Drawing.Point(125, 135);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblCustomer);
            this.lblTotalCaption.Location = new System.Drawing.Point(23, 159);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(100, 20);
            this.lblTotalCaption.Text = "Total";
            this.Controls.Add(this.lblTotalCaption);
            this.lblTotal.Location = new System.Drawing.Point(125, 159);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblTotal);
            this.lblStatusCaption.Location = new System.Drawing.Point(23, 183);
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.Size = new System.Drawing.Size(100, 20);
            this.lblStatusCaption.Text = "Status";
            this.Controls.Add(this.lblStatusCaption);
            this.lblStatus.Location = new System.Drawing.Point(125, 183);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 20);
            this.Controls.Add(this.lblStatus);
            this.dgvDetails.Location = new System.Drawing.Point(23, 210);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(754, 260);
            this.Controls.Add(this.dgvDetails);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Name = "frmPOSOffice";
            this.Text = "Point Of Sale";
            this.ResumeLayout(false);
        }

        #endregion


        private MetroFramework.Controls.MetroLabel lblReferenceCaption;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblDateCaption;
        private MetroFramework.Controls.MetroLabel lblDate;
        private MetroFramework.Controls.MetroLabel lblTypeCaption;
        private MetroFramework.Controls.MetroLabel lblType;
        private MetroFramework.Controls.MetroLabel lblCustomerCaption;
        private MetroFramework.Controls.MetroLabel lblCustomer;
        private MetroFramework.Controls.MetroLabel lblTotalCaption;
        private MetroFramework.Controls.MetroLabel lblTotal;
        private MetroFramework.Controls.MetroLabel lblStatusCaption;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroGrid dgvDetails;
    }
}
