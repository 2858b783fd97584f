namespace GARVEREL.Investment.Forms
{
    partial class frmReturnOnInvestment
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
            this.txtRoiNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.cmbProject = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtYear = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtPercentage = new MetroFramework.Controls.MetroTextBox();
            this.cmdPrevious = new MetroFramework.Controls.MetroButton();
            this.cmdNext = new MetroFramework.Controls.MetroButton();
            this.cmdNew = new MetroFramework.Controls.MetroButton();
            this.cmdSave = new MetroFramework.Controls.MetroButton();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.dgvROI = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgvROI)).BeginInit();
            this.SuspendLayout();
            this.txtRoiNum.Location = new System.Drawing.Point(23, 65);
            this.txtRoiNum.Name = "txtRoiNum";
            this.txtRoiNum.Size = new System.Drawing.Size(60, 23);
            this.txtRoiNum.TabIndex = 0;
            this.txtRoiNum.Text = "0";
            this.txtRoiNum.ReadOnly = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 95);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 19);
            this.metroLabel1.Text = "Project";
            this.cmbProject.Location = new System.Drawing.Point(130, 95);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(250, 29);
            this.cmbProject.TabIndex = 2;
            this.cmbProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.metroLabel2.Location = new System.Drawing.Point(23, 130);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.Text = "Year";
            this.txtYear.Location = new System.Drawing.Point(130, 130);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(80, 23);
            this.txtYear.TabIndex = 4;
            this.metroLabel3.Location = new System.Drawing.Point(23, 160);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(100, 19);
            this.metroLabel3.Text = "Percentage";
            this.txtPercentage.Location = new System.Drawing.Point(130, 160);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Size = new System.Drawing.Size(80, 23);
            this.txtPercentage.TabIndex = 6;
            this.cmdPrevious.Location = new System.Drawing.Point(400, 65);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(75, 23);
            this.cmdPrevious.TabIndex = 7;
            this.cmdPrevious.Text = "Previous";
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            this.cmdNext.Location = new System.Drawing.Point(485, 65);
            this.cmdNext.Name = "cmdNext";
            this.cmdNext.Size = new System.Drawing.Size(75, 23);
            this.cmdNext.TabIndex = 8;
            this.cmdNext.Text = "Next";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            this.cmdNew.Location = new System.Drawing.Point(400, 160);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(75, 23);
            this.cmdNew.TabIndex = 9;
            this.cmdNew.Text = "New";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            this.cmdSave.Location = new System.Drawing.Point(485, 160);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 23);
            this.cmdSave.TabIndex = 10;
            this.cmdSave.Text = "Save";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            this.txtSearch.Location = new System.Drawing.Point(23, 200);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 23);
            this.txtSearch.TabIndex = 11;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.dgvROI.Location = new System.Drawing.Point(23, 230);
            this.dgvROI.Name = "dgvROI";
            this.dgvROI.Size = new System.Drawing.Size(537, 205);
            this.dgvROI.TabIndex = 12;
            this.dgvROI.ReadOnly = true;
            this.dgvROI.AllowUserToAddRows = false;
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.txtRoiNum);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.cmbProject);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtPercentage);
            this.Controls.Add(this.cmdPrevious);
            this.Controls.Add(this.cmdNext);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.dgvROI);
            this.Name = "frmReturnOnInvestment";
            this.Text = "ROI Rate";
            ((System.ComponentModel.ISupportInitialize)(this.dgvROI)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTextBox txtRoiNum;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbProject;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtYear;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtPercentage;
        private MetroFramework.Controls.MetroButton cmdPrevious;
        private MetroFramework.Controls.MetroButton cmdNext;
        private MetroFramework.Controls.MetroButton cmdNew;
        private MetroFramework.Controls.MetroButton cmdSave;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid dgvROI;
    }
}
