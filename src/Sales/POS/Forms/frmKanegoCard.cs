using System;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// Asks a Kanego member for the card before a cash sale. A card matching the member's card
    /// number is handed to the till through sendCardNumber and stands as the sale's signatory
    /// (the owner's signatoryNonCash).
    /// </summary>
    public partial class frmKanegoCard : MetroFramework.Forms.MetroForm
    {
        public delegate void OnKanegoCardIsSet(string cardNumber);
        public static event OnKanegoCardIsSet sendCardNumber;
        private readonly string expectedCardNumber;
        private readonly frmPointOfSale owner;

        public frmKanegoCard(string expectedCardNumber, frmPointOfSale owner)
        {
            InitializeComponent();
            this.expectedCardNumber = expectedCardNumber;
            this.owner = owner;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtCardNumber.Text.Trim() != expectedCardNumber)
            {
                lblStatus.Text = "Card does not match the member.";
                txtCardNumber.SelectAll();
                return;
            }
            sendCardNumber?.Invoke(expectedCardNumber);
            owner.signatoryNonCash = expectedCardNumber;
            DialogResult = DialogResult.OK;
        }

        private void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnOk_Click(sender, e);
        }
    }
}
