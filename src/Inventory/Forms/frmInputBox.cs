using MetroFramework.Forms;
using System;

namespace GARVEREL.Inventory.Forms
{
    /// <summary>
    /// Asks for a search key word; OK hands it to the subscribed form (the receiving form looks up
    /// a stock request reference with it).
    /// </summary>
    public partial class frmInputBox : MetroForm
    {
        public delegate void ButtonClicked(string keyWord);
        public static event ButtonClicked OnSearchINPUTBOX;

        public frmInputBox()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
            OnSearchINPUTBOX?.Invoke(txtKeyWord.Text);
        }
    }
}
