using System;
using System.Windows.Forms;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Class;
using MetroFramework;

namespace GARVEREL.Systems.Setup.Forms
{
    /// <summary>
    /// Setup of the piglet sources (ssps0) that the piglet slip lists, with the active sources in
    /// a grid. The toolbar's Back and Next call btnPrev_Click and btnNext_Click; New reopens the screen.
    /// </summary>
    public partial class frmPaiwiPigletSlip : MetroFramework.Forms.MetroForm
    {
        private AdapterPaiwi adapter = new AdapterPaiwi();
        private AdapterPigletSource sources = new AdapterPigletSource();

        public frmPaiwiPigletSlip()
        {
            InitializeComponent();
        }

        private void frmPaiwiPigletSlip_Load(object sender, EventArgs e)
        {
            display(adapter.DisplaySetup(PaiwiSetup.PigletSlip, "", false));
        }

        private void loadSources()
        {
            dgvSources.DataSource = sources.GetPigletSources();
        }

        private void display(PaiwiDataSetup data)
        {
            txtId.Text = data.Id == 0 ? "" : data.Id.ToString();
            txtDescription.Text = data.Description;
            txtAddress.Text = data.Address;
            txtAddress.Enabled = data.Id == 0;
            chkActive.Checked = data.Id == 0 || data.Active;
            loadSources();
        }

        /// <summary>Moves to the entry with the next lower id; stays put when there is none.</summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            move(-1);
        }

        public void btnNext_Click(object sender, EventArgs e)
        {
            move(1);
        }

        private void move(int step)
        {
            int id;
            if (!int.TryParse(txtId.Text, out id))
            {
                // From a new entry, Back shows the latest one.
                if (step < 0) display(adapter.DisplaySetup(PaiwiSetup.PigletSlip, "", false));
                return;
            }
            PaiwiDataSetup data = adapter.DisplaySetup(PaiwiSetup.PigletSlip, (id + step).ToString(), true);
            if (data.Id != 0) display(data);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            display(new PaiwiDataSetup());
            txtDescription.Focus();
        }

        /// <summary>A source without an id is added with its address; one with an id has its name and active flag updated.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim() == "")
            {
                MetroMessageBox.Show(this, "Description required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                PaiwiDataSetup data = new PaiwiDataSetup { Description = txtDescription.Text.Trim(), Active = chkActive.Checked };
                if (txtId.Text == "")
                {
                    sources.SavePigletSource(new PigletSource { PigletSourceName = data.Description, Address = txtAddress.Text, Status = data.Active });
                    display(adapter.DisplaySetup(PaiwiSetup.PigletSlip, "", false));
                }
                else
                {
                    data.Id = int.Parse(txtId.Text);
                    adapter.UpdateSetup(PaiwiSetup.PigletSlip, data);
                    loadSources();
                }
                MetroMessageBox.Show(this, "Saved.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
