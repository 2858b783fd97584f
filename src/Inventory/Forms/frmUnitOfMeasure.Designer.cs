namespace Garverel.Inventory.Forms
{
    partial class frmUnitOfMeasure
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
            this.lblUomCode = new MetroFramework.Controls.MetroLabel();
            this.txtUomCode = new MetroFramework.Controls.MetroTextBox();
            this.lblDescription = new MetroFramework.Controls.MetroLabel();
            this.txtDescription = new MetroFramework.Controls.MetroTextBox();
            this.lblConversion = new MetroFramework.Controls.MetroLabel();
            this.txtConversion = new MetroFramework.Controls.MetroTextBox();
            this.chkPosted = new MetroFramework.Controls.MetroCheckBox();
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
            // lblUomCode
            // 
            this.lblUomCode.Location = new System.Drawing.Point(27, 100);
            this.lblUomCode.Name = "lblUomCode";
            this.lblUomCode.Size = new System.Drawing.Size(130, 23);
            this.lblUomCode.TabIndex = 1;
            this.lblUomCode.Text = "UOM Code";
            // 
            // txtUomCode
            // 
            this.txtUomCode.Location = new System.Drawing.Point(160, 100);
            this.txtUomCode.Name = "txtUomCode";
            this.txtUomCode.Size = new System.Drawing.Size(220, 23);
            this.txtUomCode.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(27, 130);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(130, 23);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(160, 130);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(220, 23);
            this.txtDescription.TabIndex = 4;
            // 
            // lblConversion
            // 
            this.lblConversion.Location = new System.Drawing.Point(27, 160);
            this.lblConversion.Name = "lblConversion";
            this.lblConversion.Size = new System.Drawing.Size(130, 23);
            this.lblConversion.TabIndex = 5;
            this.lblConversion.Text = "Conversion";
            // 
            // txtConversion
            // 
            this.txtConversion.Location = new System.Drawing.Point(160, 160);
            this.txtConversion.Name = "txtConversion";
            this.txtConversion.Size = new System.Drawing.Size(220, 23);
            this.txtConversion.TabIndex = 6;
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(160, 190);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Size = new System.Drawing.Size(150, 23);
            this.chkPosted.TabIndex = 7;
            this.chkPosted.Text = "Posted";
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(27, 240);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(100, 35);
            this.btnPrev.TabIndex = 8;
            this.btnPrev.Text = "PREVIOUS";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(132, 240);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(100, 35);
            this.btnNext.TabIndex = 9;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(390, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 35);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "SAVE";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmUnitOfMeasure
            // 
            this.ClientSize = new System.Drawing.Size(520, 305);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblUomCode);
            this.Controls.Add(this.txtUomCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblConversion);
            this.Controls.Add(this.txtConversion);
            this.Controls.Add(this.chkPosted);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnSave);
            this.Name = "frmUnitOfMeasure";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Unit of Measure";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblNum;
        private MetroFramework.Controls.MetroLabel lblUomCode;
        private MetroFramework.Controls.MetroTextBox txtUomCode;
        private MetroFramework.Controls.MetroLabel lblDescription;
        private MetroFramework.Controls.MetroTextBox txtDescription;
        private MetroFramework.Controls.MetroLabel lblConversion;
        private MetroFramework.Controls.MetroTextBox txtConversion;
        private MetroFramework.Controls.MetroCheckBox chkPosted;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnSave;
    }
}
