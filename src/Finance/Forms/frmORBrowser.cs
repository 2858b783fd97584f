using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Finance.Adapter;

namespace GARVEREL.Finance.Forms
{
    public partial class frmORBrowser : MetroFramework.Forms.MetroForm
    {
        ORAdapter ora;
        /// <summary>
        /// The transaction number picked; 0 when the browser is closed without a pick.
        /// </summary>
        public int transNum;
        /// <summary>
        /// The receipt types listed (OR.TYPE values); when null, types 1, 2, 3 and 5.
        /// </summary>
        public List<int> type;

        public frmORBrowser()
        {
            InitializeComponent();
        }

        private void frmORBrowser_Load(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            ora = new ORAdapter();
            dgvTransactions.DataSource = type == null ? ora.getTransactions(txtSearch.Text) : ora.getTransactions(txtSearch.Text, type);
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            search();
        }

        private void cmdSelect_Click(object sender, EventArgs e)
        {
            if (dgvTransactions.CurrentRow != null)
            {
                transNum = Convert.ToInt32(dgvTransactions.CurrentRow.Cells[0].Value);
            }
            this.Close();
        }
    }
}
