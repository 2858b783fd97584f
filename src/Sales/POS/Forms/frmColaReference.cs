using System;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Takes the reference of a COLA order slip and hands it to the till through
    /// sendColaReference; the till loads the slip itself (AdapterCola.getColaFromReference).
    /// </summary>
    public partial class frmColaReference : MetroFramework.Forms.MetroForm
    {
        public delegate void OnColaReferenceIsSet(string reference);
        public static event OnColaReferenceIsSet sendColaReference;

        public frmColaReference()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtReference.Text))
            {
                txtReference.Focus();
                return;
            }
            sendColaReference?.Invoke(txtReference.Text.Trim());
            DialogResult = DialogResult.OK;
        }

        private void txtReference_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnOk_Click(sender, e);
        }
    }
}
