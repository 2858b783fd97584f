/*
 * Edits one chart-of-accounts entry at a time. The hidden lblCNum label holds the loaded account's
 * number, with "0" meaning a new, unsaved account, and every save and navigation step reads it
 * from there. Add and edit rights are read once in the constructor. They decide whether a save
 * adds or updates, whether the form may be cleared, and whether it opens on an existing account.
 * Navigation runs only through the Previous/Next right-click menu, which asks a fresh coaAdapter
 * for the neighbouring account and shows it in update mode.
 */
using System;
using System.Windows.Forms;
using GARVEREL.Accounting.Adapter;
using GARVEREL.Accounting.Class;

namespace GARVEREL.Accounting.Forms
{
    public partial class frmCoa : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// A new adapter is created for each operation, so this field only holds the most recent
        /// one.
        /// </summary>
        coaAdapter ca;
        ChartOfAccount coa;
        /// <summary>
        /// Key under which Roles looks up this form's add and edit rights.
        /// </summary>
        private String formName = "frmCoa";
        private Boolean canAdd = false, canEdit = false;

        public frmCoa()
        {
            InitializeComponent();
            ShowContextMenu();
            setFormAccess();
        }

        private void setFormAccess()
        {
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
        }

        private void frmCoa_Load(object sender, EventArgs e)
        {
            // Without add rights a blank new-account form cannot be saved, so the form moves
            // straight to the account GetNextCoa returns for number 0; with add rights it opens
            // blank.
            if (canAdd == false)
            {
                mnuNext_Click(sender, e);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!validateEntry()) return;
                ca = new coaAdapter();
                coa = new ChartOfAccount();
                // A number of 0 selects the add path below; any other value updates the loaded
                // account.
                coa.CNum = Int32.Parse(lblCNum.Text);
                coa.accountCode = txtAccountCode.Text.Trim();
                coa.accountName = txtAccountName.Text.Trim();
                if (coa.CNum == 0)
                {
                    if (ca.CheckExistingAccountCode(coa.accountCode))
                    {
                        displayMessageBox("Account code already exists.", MessageBoxIcon.Error);
                        return;
                    }
                    ca.AddCoa(coa);
                    displayMessageBox("Account saved successfully.", MessageBoxIcon.Information);
                    // getCoa matches by search key and can return other rows, so only the row
                    // whose code equals the saved code supplies the new number; ShowCoa then
                    // switches the form to update mode with that number.
                    foreach (System.Data.DataRow dr in ca.getCoa(coa.accountCode).Rows)
                    {
                        if (dr["accountCode"].ToString() == coa.accountCode) coa.CNum = Convert.ToInt32(dr["cNum"]);
                    }
                    ShowCoa(coa);
                }
                else
                {
                    ca.UpdateCoa(coa);
                    displayMessageBox("Account updated successfully.", MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Parse and adapter errors end here and are shown as a message instead of
                // propagating.
                displayMessageBox(ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects every problem before showing one combined message; for example, a blank code
        /// and a blank name give two lines. The rights check depends on mode: a new account
        /// (lblCNum "0") needs canAdd, a loaded one needs canEdit.
        /// </summary>
        bool validateEntry()
        {
            string message = "";
            if (string.IsNullOrWhiteSpace(txtAccountCode.Text)) message += "Account Code is required\n";
            if (string.IsNullOrWhiteSpace(txtAccountName.Text)) message += "Account Name is required\n";
            if (lblCNum.Text == "0" ? !canAdd : !canEdit) message += "You are not allowed to save this account. Contact your administrator.\n";
            if (message == string.Empty) return true;
            displayMessageBox(message, MessageBoxIcon.Error);
            return false;
        }

        void displayMessageBox(string message, MessageBoxIcon msgIcon)
        {
            MetroFramework.MetroMessageBox.Show(this, message, "Chart Of Account", MessageBoxButtons.OK, msgIcon);
        }

        /// <summary>
        /// Only users with add rights can reset to a blank new account; the code box is re-enabled
        /// here because ShowCoa locks it.
        /// </summary>
        public void clearForm()
        {
            if (canAdd)
            {
                lblCNum.Text = "0";
                txtAccountCode.Text = "";
                txtAccountName.Text = "";
                txtAccountCode.Enabled = true;
                cmdSave.Text = "Save";
                cmdSave.Enabled = true;
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both navigation handlers pass the current number to the adapter; from a blank form that
        /// number is 0.
        /// </summary>
        public void mnuNext_Click(object sender, EventArgs e)
        {
            ca = new coaAdapter();
            ShowCoa(ca.GetNextCoa(Int32.Parse(lblCNum.Text)));
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            ca = new coaAdapter();
            ShowCoa(ca.GetPreviousCoa(Int32.Parse(lblCNum.Text)));
        }

        /// <summary>
        /// A null account (no row in that direction) leaves the form as it is. The code of a
        /// saved account is kept: UpdateCoa changes only its name.
        /// </summary>
        private void ShowCoa(ChartOfAccount c)
        {
            if (c == null) return;
            lblCNum.Text = c.CNum.ToString();
            txtAccountCode.Text = c.accountCode;
            txtAccountName.Text = c.accountName;
            txtAccountCode.Enabled = false;
            cmdSave.Text = "Update";
            cmdSave.Enabled = canEdit;
        }

        private void ShowContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem itemPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem itemNext = new ToolStripMenuItem("Next");
            itemPrevious.Click += new EventHandler(mnuPrevious_Click);
            itemNext.Click += new EventHandler(mnuNext_Click);
            menu.Items.AddRange(new ToolStripItem[] { itemPrevious, itemNext });
            this.ContextMenuStrip = menu;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls.
            this.Dispose();
        }
    }
}
