namespace Garverel.Inventory.Forms
{
    partial class frmCategory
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
            this.lblNum = new MetroFramework.Controls.MetroLabel();
            this.lblPrefix = new MetroFramework.Controls.MetroLabel();
            this.txtPrefix = new MetroFramework.Controls.MetroTextBox();
            this.lblCategory = new MetroFramework.Controls.MetroLabel();
            this.txtCategory = new MetroFramework.Controls.MetroTextBox();
            this.chkGatepass = new MetroFramework.Controls.MetroCheckBox();
            this.chkTaxable = new MetroFramework.Controls.MetroCheckBox();
            this.chkDiscountable = new MetroFramework.Controls.MetroCheckBox();
            this.lblSubcategory = new MetroFramework.Controls.MetroLabel();
            this.txtSubcategory = new MetroFramework.Controls.MetroTextBox();
            this.lblSubsubcategory = new MetroFramework.Controls.MetroLabel();
            this.txtSubsubcategory = new MetroFramework.Controls.MetroTextBox();
            this.btnSaveSub = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblNum
            // 
            this.lblNum.Location = new System.Drawing.Point(27, 70);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(60, 23);
            this.lblNum.TabIndex = 0;
            // 
            // lblPrefix
            // 
            this.lblPrefix.Location = new System.Drawing.Point(27, 100);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(130, 23);
            this.lblPrefix.TabIndex = 1;
            this.lblPrefix.Text = "Prefix";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(160, 100);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(220, 23);
            this.txtPrefix.TabIndex = 2;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(27, 130);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(130, 23);
            this.lblCategory.TabIndex = 3;
            this.lblCategory.Text = "Category";
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(160, 130);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(220, 23);
            this.txtCategory.TabIndex = 4;
            // 
            // chkGatepass
            // 
            this.chkGatepass.Location = new System.Drawing.Point(160, 160);
            this.chkGatepass.Name = "chkGatepass";
            this.chkGatepass.Size = new System.Drawing.Size(150, 23);
            this.chkGatepass.TabIndex = 5;
            this.chkGatepass.Text = "Gate pass";
            // 
            // chkTaxable
            // 
            this.chkTaxable.Location = new System.Drawing.Point(160, 185);
            this.chkTaxable.Name = "chkTaxable";
            this.chkTaxable.Size = new System.Drawing.Size(150, 23);
            this.chkTaxable.TabIndex = 6;
            this.chkTaxable.Text = "Taxable";
            // 
            // chkDiscountable
            // 
            this.chkDiscountable.Location = new System.Drawing.Point(160, 210);
            this.chkDiscountable.Name = "chkDiscountable";
            this.chkDiscountable.Size = new System.Drawing.Size(150, 23);
            this.chkDiscountable.TabIndex = 7;
            this.chkDiscountable.Text = "Discountable";
            // 
            // lblSubcategory
            // 
            this.lblSubcategory.Location = new System.Drawing.Point(27, 250);
            this.lblSubcategory.Name = "lblSubcategory";
            this.lblSubcategory.Size = new System.Drawing.Size(130, 23);
            this.lblSubcategory.TabIndex = 8;
            this.lblSubcategory.Text = "Sub-category";
            // 
            // txtSubcategory
            // 
            this.txtSubcategory.Location = new System.Drawing.Point(160, 250);
            this.txtSubcategory.Name = "txtSubcategory";
            this.txtSubcategory.Size = new System.Drawing.Size(220, 23);
            this.txtSubcategory.TabIndex = 9;
            // 
            // lblSubsubcategory
            // 
            this.lblSubsubcategory.Location = new System.Drawing.Point(27, 280);
            this.lblSubsubcategory.Name = "lblSubsubcategory";
            this.lblSubsubcategory.Size = new System.Drawing.Size(130, 23);
            this.lblSubsubcategory.TabIndex = 10;
            this.lblSubsubcategory.Text = "Sub-sub-category";
            // 
            // txtSubsubcategory
            // 
            this.txtSubsubcategory.Location = new System.Drawing.Point(160, 280);
            this.txtSubsubcategory.Name = "txtSubsubcategory";
            this.txtSubsubcategory.Size = new System.Drawing.Size(220, 23);
            this.txtSubsubcategory.TabIndex = 11;
            // 
            // btnSaveSub
            // 
            this.btnSaveSub.Location = new System.Drawing.Point(390, 265);
            this.btnSaveSub.Name = "btnSaveSub";
            this.btnSaveSub.Size = new System.Drawing.Size(100, 35);
            this.btnSaveSub.TabIndex = 12;
            this.btnSaveSub.Text = "ADD";
            this.btnSaveSub.Click += new System.EventHandler(this.btnSaveSub_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(27, 330);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(100, 35);
            this.btnPrev.TabIndex = 13;
            this.btnPrev.Text = "PREVIOUS";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(132, 330);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 35);
            this.btnNext.TabIndex = 14;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(390, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmCategory
            // 
            this.ClientSize = new System.Drawing.Size(520, 395);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.txtCategory);
            this.Controls.Add(this.chkGatepass);
            this.Controls.Add(this.chkTaxable);
            this.Controls.Add(this.chkDiscountable);
            this.Controls.Add(this.lblSubcategory);
            this.Controls.Add(this.txtSubcategory);
            this.Controls.Add(this.lblSubsubcategory);
            this.Controls.Add(this.txtSubsubcategory);
            this.Controls.Add(this.btnSaveSub);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnSave);
            this.Name = "frmCategory";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Category";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblNum;
        private MetroFramework.Controls.MetroLabel lblPrefix;
        private MetroFramework.Controls.MetroTextBox txtPrefix;
        private MetroFramework.Controls.MetroLabel lblCategory;
        private MetroFramework.Controls.MetroTextBox txtCategory;
        private MetroFramework.Controls.MetroCheckBox chkGatepass;
        private MetroFramework.Controls.MetroCheckBox chkTaxable;
        private MetroFramework.Controls.MetroCheckBox chkDiscountable;
        private MetroFramework.Controls.MetroLabel lblSubcategory;
        private MetroFramework.Controls.MetroTextBox txtSubcategory;
        private MetroFramework.Controls.MetroLabel lblSubsubcategory;
        private MetroFramework.Controls.MetroTextBox txtSubsubcategory;
        private MetroFramework.Controls.MetroButton btnSaveSub;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
