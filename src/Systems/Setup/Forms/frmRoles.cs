/*
 * Shows a checkbox tree of modules and their actions; on load it reads root-node tags and checks
 * the root named "Node11", which starts the check handler.
 */
using MetroFramework;
using System;
using System.Windows.Forms;

namespace GARVEREL.Systems.Setup.Forms
{
    public partial class frmRoles : Form
    {
        public frmRoles()
        {
            InitializeComponent();
        }

        private void tvUserAccess_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string tag = tvUserAccess.Nodes[0].Tag.ToString();
        }

        private void frmRoles_Load(object sender, EventArgs e)
        {
            string tag = tvUserAccess.Nodes[0].Tag.ToString();
            MessageBox.Show(tvUserAccess.Nodes["Node11"].Tag.ToString());
            // Setting Checked here raises AfterCheck, so that handler's message box follows this
            // one.
            tvUserAccess.Nodes["Node11"].Checked = true;
        }

        private void tvUserAccess_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Reacts only to the node whose designer Name is "Node11".
            if (e.Node.Name == "Node11")
            {
                MessageBox.Show(tvUserAccess.Nodes["Node11"].Tag.ToString());
            }
        }
    }
}
