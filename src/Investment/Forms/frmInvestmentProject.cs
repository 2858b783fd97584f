/*
 * Edits and browses investment projects. The constructor builds a Previous/Next context menu and
 * loads this user's role flags, which Load and later actions read. The hidden lblPNum label holds
 * the current project number: navigation reads and writes it, and the update path reads it. The
 * Save button's caption picks the action. "Save" inserts a new project, and any other caption (set
 * to "Update" once a project is shown) updates the one whose number is in lblPNum. After a save,
 * clearForm replaces this form with a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARVEREL.Investment.Classes;
using GARVEREL.Investment.Adapter;
using System.Globalization;
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Systems.Administation.Class;

namespace GARVEREL.Investment.Forms
{
    public partial class frmInvestmentProject : MetroForm
    {
        /// <summary>
        /// Working project and adapter; each action replaces both with new instances, so no state
        /// carries over between clicks.
        /// </summary>
        InvestmentProject ip;
        InvestmentProjectAdpater ipa;
        private string formName = "frmInvestmentProject";
        /// <summary>
        /// Permission flags filled by setFormAccess from Roles, looked up by formName.
        /// </summary>
        bool canAdd;
        bool canEdit;
        bool canCancel;
        bool canPrint;
        bool canApprove;

        public frmInvestmentProject()
        {
            InitializeComponent();
            ShowContextMenu();
            // Runs before Load fires, so canAdd is already set when frmInvestmentProject_Load
            // reads it.
            setFormAccess();
        }

        private void ShowContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem mnuPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem mnuNext = new ToolStripMenuItem("Next");

            mnuPrevious.Click += new EventHandler(mnuPrevious_Click);
            mnuNext.Click += new EventHandler(mnuNext_Click);

            menu.Items.AddRange(new ToolStripItem[] { mnuPrevious, mnuNext });
            this.ContextMenuStrip = menu;
        }

        private void setFormAccess()
        {
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Insert mode only while the caption is still "Save"; displayInvestmentProject changes
            // it to "Update".
            if (cmdSave.Text == "Save")
            {
                if (validateEntry() == true)
                {
                    ip = new InvestmentProject();
                    ipa = new InvestmentProjectAdpater();

                    ip.Status = cmbStatus.Text;
                    ip.ProjectName = txtProjectName.Text;
                    ip.ProjectDesc = txtProjectDesc.Text;
                    ip.MaxInvestment = decimal.Parse(txtMaxInvestment.Text);

                    ipa.AddProject(ip);

                    displayMessageBox("Investment Project saved.", "Investment Project", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clearForm();
                }
            }
            else
            {
                // The update branch skips validateEntry and sets no ProjectName; the name box is
                // disabled once a project is displayed.
                ip = new InvestmentProject();
                ipa = new InvestmentProjectAdpater();

                // PNum comes from the hidden label, which is set only when navigation displays a
                // project.
                ip.PNum = int.Parse(lblPNum.Text);
                ip.Status = cmbStatus.Text;
                ip.ProjectDesc = txtProjectDesc.Text;
                ip.MaxInvestment = decimal.Parse(txtMaxInvestment.Text);

                ipa.UpdateProject(ip);

                displayMessageBox("Investment Project updated.", "Investment Project", MessageBoxButtons.OK, MessageBoxIcon.Information);
                clearForm();
            }
        }

        /// <summary>
        /// Gathers every missing-field message into one box rather than stopping at the first. It
        /// returns true only when status, name and description are all non-blank. The maximum
        /// investment is not checked here.
        /// </summary>
        private bool validateEntry()
        {
            string errmessage = "";
            bool isvalid = false;

            if (string.IsNullOrWhiteSpace(cmbStatus.Text))
            {
                errmessage += "Status is required\n";
            }

            if (string.IsNullOrWhiteSpace(txtProjectName.Text))
            {
                errmessage += "Project Name is required\n";
            }

            if (string.IsNullOrWhiteSpace(txtProjectDesc.Text))
            {
                errmessage += "Project Description is required\n";
            }

            if (errmessage == string.Empty)
            {
                isvalid = true;
            }
            else
            {
                isvalid = false;
                Form2 frm = new Form2();
                displayMessageBox(errmessage, "Investment Project", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

            return isvalid;
        }

        internal void mnuPrevious_Click(object sender, EventArgs e)
        {
            ipa = new InvestmentProjectAdpater();
            ip = new InvestmentProject();

            // An empty label counts as project 0, so the first Previous or Next on a new form asks
            // the adapter relative to 0.
            if (lblPNum.Text == "")
            {
                lblPNum.Text = "0";
            }

            // The result goes straight to displayInvestmentProject, which leaves the fields
            // unchanged when it is null.
            ip = ipa.GetPreviousInvestmentProject(int.Parse(lblPNum.Text));
            displayInvestmentProject(ip);
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            ipa = new InvestmentProjectAdpater();
            ip = new InvestmentProject();

            if (lblPNum.Text == "")
            {
                lblPNum.Text = "0";
            }

            ip = ipa.GetNextInvestmentProject(int.Parse(lblPNum.Text));
            // When there is no next project, the form keeps what it already shows.
            if (ip != null)
            {
                lblPNum.Text = ip.PNum.ToString();
                displayInvestmentProject(ip);
            }
        }

        /// <summary>
        /// Fills the fields and switches the form to update mode. The name and total boxes are
        /// always locked here. Without canEdit, the Save button, description, status and maximum
        /// investment are locked too, so the record is read-only.
        /// </summary>
        private void displayInvestmentProject(InvestmentProject ip)
        {
            if (ip != null)
            {
                lblPNum.Text = ip.PNum.ToString();
                txtProjectName.Text = ip.ProjectName;
                txtProjectDesc.Text = ip.ProjectDesc;
                txtMaxInvestment.Text = ip.MaxInvestment.ToString();
                txtTotalInvestment.Text = ip.TotalInvestment.ToString();
                cmbStatus.Text = ip.Status.ToString();
                cmdSave.Text = "Update";
                txtTotalInvestment.Enabled = false;
                txtProjectName.Enabled = false;

                if (canEdit == false)
                {
                    cmdSave.Enabled = false;
                    txtProjectDesc.Enabled = false;
                    cmbStatus.Enabled = false;
                    txtMaxInvestment.Enabled = false;

                }

                // Reformats after assignment, e.g. a stored 1500.5 becomes "1,500.50".
                txtMaxInvestment.Text = changeToAccountingFormat(txtMaxInvestment.Text);
                txtTotalInvestment.Text = changeToAccountingFormat(txtTotalInvestment.Text);
            }

            // Runs even for a null project and replaces the whole context menu with a new strip.
            ShowContextMenu();
        }

        /// <summary>
        /// Round-trips an amount through decimal into "N" format with the invariant culture, so
        /// 1500.5 becomes "1,500.50". Input that does not parse as a decimal is treated as 0.
        /// </summary>
        private string changeToAccountingFormat(string amount)
        {
            decimal temp_amount;
            if (!decimal.TryParse(amount, out temp_amount))
            {
                temp_amount = 0;
            }
            string var = temp_amount.ToString("N", System.Globalization.CultureInfo.InvariantCulture);

            return String.Format("{0:C}", var);
        }

        internal void clearForm()
        {
            if (canAdd == true)
            {
                // Opens a blank copy under the same MDI parent and then disposes this one, so the
                // fresh instance resets all fields and the caption to "Save".
                Form2 frm = (Form2)this.MdiParent;
                frmInvestmentProject newfrm = new frmInvestmentProject();
                newfrm.MdiParent = frm;
                newfrm.Show();
                this.Dispose();
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", "Bank Deposit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The message box is owned by a newly created Form2 rather than by this form.
        /// </summary>
        private System.Windows.Forms.DialogResult displayMessageBox(string message, string title, System.Windows.Forms.MessageBoxButtons msgButton, System.Windows.Forms.MessageBoxIcon msgIcon)
        {
            System.Windows.Forms.DialogResult result;
            Form2 frm = new Form2();
            result = MetroMessageBox.Show(frm, message, title, msgButton, msgIcon);

            return result;
        }

        private void lblPNum_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Users without add permission open on the first project after number 0 instead of a blank
        /// entry.
        /// </summary>
        private void frmInvestmentProject_Load(object sender, EventArgs e)
        {
            if (canAdd.Equals(false))
            {
                mnuNext_Click(sender, e);
            }
        }

        private void txtMaxInvestment_Leave(object sender, EventArgs e)
        {
            // Empty input becomes "0.00" before formatting, e.g. typing 1500 leaves "1,500.00".
            if (txtMaxInvestment.Text == string.Empty)
            {
                txtMaxInvestment.Text = "0.00";
            }
            txtMaxInvestment.Text = changeToAccountingFormat(txtMaxInvestment.Text);
        }
    }
}
