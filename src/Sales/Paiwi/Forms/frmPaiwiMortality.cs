using System;
using System.Windows.Forms;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Class;
using MetroFramework;

namespace GARVEREL.Systems.Setup.Forms
{
    /// <summary>
    /// Setup of the causes of pig mortality (sspd0) that the mortality slip lists. The toolbar's
    /// Back and Next call btnPrev_Click and btnNext_Click; New reopens the screen.
    /// </summary>
    public partial class frmPaiwiMortality : MetroFramework.Forms.MetroForm
    {
        private AdapterPaiwi adapter = new AdapterPaiwi();

        public frmPaiwiMortality()
        {
            InitializeComponent();
        }

        private void frmPaiwiMortality_Load(object sender, EventArgs e)
        {
            display(adapter.DisplaySetup(PaiwiSetup.PigMortality, "", false));
        }

        private void display(PaiwiDataSetup data)
        {
            txtId.Text = data.Id == 0 ? "" : data.Id.ToString();
            txtDescription.Text = data.Description;
            chkActive.Checked = data.Id == 0 || data.Active;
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
                if (step < 0) display(adapter.DisplaySetup(PaiwiSetup.PigMortality, "", false));
                return;
            }
            PaiwiDataSetup data = adapter.DisplaySetup(PaiwiSetup.PigMortality, (id + step).ToString(), true);
            if (data.Id != 0) display(data);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            display(new PaiwiDataSetup());
            txtDescription.Focus();
        }

        /// <summary>An entry without an id is added (a repeated description is refused); one with an id is updated.</summary>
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
                    if (adapter.SaveSetup(PaiwiSetup.PigMortality, data) == 0)
                    {
                        MetroMessageBox.Show(this, "Description already exists.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    display(adapter.DisplaySetup(PaiwiSetup.PigMortality, "", false));
                }
                else
                {
                    data.Id = int.Parse(txtId.Text);
                    adapter.UpdateSetup(PaiwiSetup.PigMortality, data);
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
