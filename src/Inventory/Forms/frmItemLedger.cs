using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;

namespace Garverel.Inventory.Forms
{
    /// <summary>
    /// Every movement of one item across the inventory, purchasing and sales documents, with its
    /// running quantity.
    /// </summary>
    public partial class frmItemLedger : MetroForm
    {
        public frmItemLedger()
        {
            InitializeComponent();
        }

        public void getLedger(string itemCode, string description, string category)
        {
            lblItemCode.Text = itemCode;
            lblDescription.Text = description;
            lblCategory.Text = category;
            dgvItems.DataSource = new ItemAdapter().getItemLedger(itemCode);
        }
    }
}
