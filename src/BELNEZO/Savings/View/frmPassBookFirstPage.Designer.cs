namespace GARVEREL.BELNEZO.Savings.View
{
    partial class frmPassBookFirstPage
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
            this.lblDepositor = new MetroFramework.Controls.MetroLabel();
            this.txtdepositorId = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblHolderName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lbldepositorType = new MetroFramework.Controls.MetroLabel();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblDepositor
            // 
            this.lblDepositor.Location = new System.Drawing.Point(23, 70);
            this.lblDepositor.Name = "lblDepositor";
            this.lblDepositor.Size = new System.Drawing.Size(100, 19);
            this.lblDepositor.Text = "Account No. :";
            // 
            // txtdepositorId
            // 
            this.txtdepositorId.Location = new System.Drawing.Point(125, 68);
            this.txtdepositorId.Name = "txtdepositorId";
            this.txtdepositorId.Size = new System.Drawing.Size(180, 23);
            this.txtdepositorId.TabIndex = 0;
            this.txtdepositorId.Leave += new System.EventHandler(this.txtdepositorId_Leave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(23, 100);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 19);
            this.metroLabel1.Text = "Name :";
            // 
            // lblHolderName
            // 
            this.lblHolderName.Location = new System.Drawing.Point(125, 100);
            this.lblHolderName.Name = "lblHolderName";
            this.lblHolderName.Size = new System.Drawing.Size(300, 19);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(23, 125);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 19);
            this.metroLabel2.Text = "Type :";
            // 
            // lbldepositorType
            // 
            this.lbldepositorType.Location = new System.Drawing.Point(125, 125);
            this.lbldepositorType.Name = "lbldepositorType";
            this.lbldepositorType.Size = new System.Drawing.Size(300, 19);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(125, 160);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmPassBookFirstPage
            // 
            this.ClientSize = new System.Drawing.Size(450, 210);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepositor, this.txtdepositorId, this.metroLabel1, this.lblHolderName, this.metroLabel2, this.lbldepositorType, this.btnPrint });
            this.Name = "frmPassBookFirstPage";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Print Info In 1st Page";
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lblDepositor;
        private MetroFramework.Controls.MetroTextBox txtdepositorId;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblHolderName;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lbldepositorType;
        private MetroFramework.Controls.MetroButton btnPrint;
    }
}
