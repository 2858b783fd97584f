namespace GARVEREL.BELNEZO.Savings.Reports
{
    partial class frmPrintValidation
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
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.lnkPrint = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowCopyButton = false;
            this.crystalReportViewer1.ShowExportButton = false;
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowLogo = false;
            this.crystalReportViewer1.ShowPageNavigateButtons = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.ShowTextSearchButton = false;
            this.crystalReportViewer1.ShowZoomButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(717, 523);
            this.crystalReportViewer1.TabIndex = 3;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // lnkPrint
            // 
            this.lnkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPrint.BackColor = System.Drawing.Color.Transparent;
            this.lnkPrint.Image = global::GARVEREL.Properties.Resources.Print;
            this.lnkPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkPrint.ImageSize = 32;
            this.lnkPrint.Location = new System.Drawing.Point(638, 12);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.NoFocusImage = global::GARVEREL.Properties.Resources.Print;
            this.lnkPrint.Size = new System.Drawing.Size(67, 23);
            this.lnkPrint.TabIndex = 4;
            this.lnkPrint.Text = "Print";
            this.lnkPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkPrint.UseCustomBackColor = true;
            this.lnkPrint.UseSelectable = true;
            this.lnkPrint.Click += new System.EventHandler(this.lnkPrint_Click);
            // 
            // frmPrintValidation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 523);
            this.Controls.Add(this.lnkPrint);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmPrintValidation";
            this.Text = "frmPrintValidation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrintValidation_Load);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private MetroFramework.Controls.MetroLink lnkPrint;
    }
}
