using System;
using System.Windows.Forms;
using GARVEREL.GeneralConfiguration.Adapter;
using GARVEREL.Systems.Administation.Adapter;
using MetroFramework;

namespace GARVEREL.Systems.Administation.Forms
{
    /// <summary>
    /// Runs the extracts to flat files (StoreProc): payments are spread first, then every
    /// extract writes its file under the path set in FLAT_FILE_PATH.
    /// </summary>
    public partial class frmStoreProcedure : MetroFramework.Forms.MetroForm
    {
        public frmStoreProcedure()
        {
            InitializeComponent();
        }

        private void frmStoreProcedure_Load(object sender, EventArgs e)
        {
            lblPath.Text = "Flat file path: " + new GenConfigurationAdapter().getConfiguration("FLAT_FILE_PATH").configValue;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            try
            {
                StoreProc proc = new StoreProc();
                proc.LoopThroughPayment();
                proc.RunStoredProcedure();
                MetroMessageBox.Show(this, "Done.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
