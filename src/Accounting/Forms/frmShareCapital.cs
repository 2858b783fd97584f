/*
 * Edits one member's share capital amount and moves through existing share capital records. The
 * constructor builds the Previous/Next context menu and reads the per-form permission flags, and
 * the Load handler and the save, navigation and lookup handlers consult those flags later. The
 * member lookup resolves a typed code to a member number stored in the hidden lblMemberNum, then
 * loads that member's share capital into the controls. Navigation steps through records using the
 * number held in the hidden lblShareCapitalNum. Saving writes through ShareCapitalAdapter and then
 * replaces this form with a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace GARVEREL.Accounting.Forms
{
    public partial class frmShareCapital : MetroFramework.Forms.MetroForm
    {
        GARVEREL.Accounting.Class.ShareCapital sc;
        GARVEREL.Accounting.Adapter.ShareCapitalAdapter sca;
        GARVEREL.Customer.Adapter.CustomerAdapter ca;
        private String formName = "frmShareCapital";
        /// <summary>
        /// The flags start false and are filled once by setFormAccess. The Load handler relies on
        /// canAdd already being set, because the constructor finishes before Load fires.
        /// </summary>
        private Boolean canAdd = false, canEdit = false, canCancel = false, canPrint = false, canApprove = false;
        public frmShareCapital()
        {
            InitializeComponent();
            ShowContextMenu();
            setFormAccess();
        }

        private void setFormAccess()
        {
            // Each flag is looked up by this form's name plus the permission key, so a role that
            // lacks an entry leaves whatever the lookup returns for it.
            canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
            canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
            canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(formName, "canApprove");
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The button reads "Save" for a new entry and "UPDATE" or "Update" after a record
                // is loaded. Any text other than exactly "Save" takes the second branch, which
                // does the same work and differs only in its message.
                if (cmdSave.Text == "Save")
                {
                    if (validateEntry())
                    {
                        sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
                        sc = new GARVEREL.Accounting.Class.ShareCapital();
                        // lblMemberNum is filled only by the member lookup. If no member was
                        // resolved, this parse throws and the catch below shows the error.
                        sc.MemberNum = Int32.Parse(lblMemberNum.Text);
                        sc.MemberId = txtMemberId.Text;
                        sc.MemberName = txtName.Text;
                        sc.ShareCapitalAmount = Decimal.Parse(txtShareCapital.Text);
                        // For a member without a record, a log entry is written before the update.
                        // An existing member is only updated.
                        if (!sca.CheckMemberIfExist(sc))
                        {
                            sca.InsertShareCapitalLogs(sc);
                            sca.UpdateShareCapital(sc);
                        }
                        else
                        {
                            sca.UpdateShareCapital(sc);
                        }
                        MetroFramework.MetroMessageBox.Show(this, "Shared Capital saved successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // clearForm disposes this form when canAdd is set, so nothing should touch
                        // the controls after this call.
                        clearForm();
                    }
                }
                else
                {
                    if (validateEntry())
                    {
                        sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
                        sc = new GARVEREL.Accounting.Class.ShareCapital();
                        sc.MemberNum = Int32.Parse(lblMemberNum.Text);
                        sc.MemberId = txtMemberId.Text;
                        sc.MemberName = txtName.Text;
                        sc.ShareCapitalAmount = Decimal.Parse(txtShareCapital.Text);
                        if (!sca.CheckMemberIfExist(sc))
                        {
                            sca.InsertShareCapitalLogs(sc);
                            sca.UpdateShareCapital(sc);
                        }
                        else
                        {
                            sca.UpdateShareCapital(sc);
                        }
                        MetroFramework.MetroMessageBox.Show(this, "Shared Capital update successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        clearForm();
                    }
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        public void clearForm()
        {
            if (canAdd)
            {
                // A new instance is opened inside the same MDI parent before this one is disposed,
                // which gives the user an empty form in the same place.
                Form2 parentForm = (Form2)this.MdiParent;
                var newForm = new frmShareCapital() { MdiParent = parentForm };
                newForm.Show();
                lblShareCapitalNum.Text = "0";
                this.Dispose();
            }
            else
            {
                displayMessageBox("You are not allowed to create new transaction. Contact your administrator.", "Bank Deposit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        bool validateEntry()
        {
            string message = "";
            bool accept = false;
            // All failed checks are gathered into one message so the user sees every problem at
            // once.
            if (string.IsNullOrWhiteSpace(this.txtMemberId.Text))
            {
                message += "Code Number is required\n";
            }

            // This throws if the text does not parse, for example when it is empty. The Leave
            // handler normally resets bad text to 0.00, and the caller's catch handles any
            // exception that still occurs. An amount of 0 or less is rejected.
            if (Decimal.Parse(txtShareCapital.Text) <= 0)
            {
                message += "Share Capital Amount is required\n";
            }

            if (message == string.Empty)
            {
                accept = true;
            }
            else
            {
                accept = false;
                Form mdi = new Form2();
                displayMessageBox(message, "Share Capital", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return accept;
        }

        System.Windows.Forms.DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            // A new Form2 is passed as the owner of the message box, not this form.
            return MetroFramework.MetroMessageBox.Show(new Form2(), message, title, msgButton, msgIcon);
        }

        private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace pass through. Any key that is not a digit or '.' is
            // swallowed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && (text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        private void txtShareCapital_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtShareCapital_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtShareCapital.Text, sender, e);
        }

        internal void find()
        {
            frmShareCapitalBrowser frm = new frmShareCapitalBrowser();
            frm.ShowDialog();
            // A member number of 0 means the browser closed without a choice, so nothing is
            // loaded.
            if (frm.memberNum.ToString() != "0")
            {
                lblMemberNum.Text = frm.memberNum.ToString();
                sc = new GARVEREL.Accounting.Class.ShareCapital();
                sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
                sc = sca.GetShareCapital(Int32.Parse(lblMemberNum.Text));
                displayShareCapital(sc);
            }
        }

        private void changeToAccountingFormat()
        {
            // The inner ToString("N", InvariantCulture) gives grouped text with two decimals, for
            // example 1234.5 becomes "1,234.50". Because the argument is already a string, the
            // {0:C} format inserts it unchanged.
            this.txtShareCapital.Text = string.Format("{0:C}", decimal.Parse(txtShareCapital.Text).ToString("N", CultureInfo.InvariantCulture));
        }

        private void txtShareCapital_Leave(object sender, EventArgs e)
        {
            decimal amount;
            // Text that does not parse becomes 0.00 before formatting. Otherwise decimal.Parse in
            // changeToAccountingFormat would throw.
            if (!decimal.TryParse(txtShareCapital.Text, out amount))
            {
                txtShareCapital.Text = "0.00";
            }
            changeToAccountingFormat();
        }

        private void frmShareCapital_Load(object sender, EventArgs e)
        {
            // A user who cannot add never gets a blank entry form. Instead, the form opens on the
            // next record after number 0.
            if (canAdd == false)
            {
                mnuNext_Click(sender, e);
            }
        }

        public void mnuNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The target number is the current one plus 1; for example, "0" asks for "1". The
                // adapter receives it with "DESC" and decides which record to return.
                getShareCapital((Int32.Parse(lblShareCapitalNum.Text) + 1).ToString(), "DESC");
            }
            catch(Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void mnuPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                getShareCapital((Int32.Parse(lblShareCapitalNum.Text) - 1).ToString(), "DESC");
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void getShareCapital(String scNum, String orderBy)
        {
            try
            {
                // Saving is disabled first, so it stays off when no record is found. It is turned
                // back on only for a user with edit rights.
                cmdSave.Enabled = false;
                sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
                sc = new GARVEREL.Accounting.Class.ShareCapital();
                sc = sca.GetShareCapital(scNum, orderBy);
                // A ShareCapitalNum of 0 marks "no record", and in that case the controls keep
                // their current values.
                if (sc.ShareCapitalNum != 0)
                {
                    lblShareCapitalNum.Text = sc.ShareCapitalNum.ToString();
                    txtMemberId.Text = sc.MemberId;
                    txtName.Text = sc.MemberName;
                    txtShareCapital.Text = sc.ShareCapitalAmount.ToString();
                    cmdSave.Enabled = canEdit;
                    cmdSave.Text = "UPDATE";
                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void displayShareCapital(GARVEREL.Accounting.Class.ShareCapital shareCapital)
        {
            // This reads the field sc, not the parameter. Every shown caller assigns the field to
            // the value it passes just before the call.
            if (this.sc != null)
            {
                lblShareCapitalNum.Text = sc.ShareCapitalNum.ToString();
                txtMemberId.Text = sc.MemberId;
                txtName.Text = sc.MemberName;
                txtShareCapital.Text = sc.ShareCapitalAmount.ToString();
                // This compares the raw decimal text, so "Save" appears only when the amount
                // prints exactly as 0.00.
                if (txtShareCapital.Text == "0.00")
                {
                    cmdSave.Text = "Save";
                }
                else
                {
                    cmdSave.Text = "Update";
                }   
                
                // Once a member is loaded, the code and name are locked. Only the amount stays
                // editable, and only for users with edit rights.
                txtMemberId.Enabled = false;
                txtName.Enabled = false;
                if (canEdit == false)
                {
                    cmdSave.Enabled = false;
                    txtShareCapital.Enabled = false;
                }
                changeToAccountingFormat();
            }
            // This builds a new menu that replaces the old one on each call. Cancel is added
            // without a handler.
            ShowContextMenu();
        }

        private void ShowContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripMenuItem itemCancel = new ToolStripMenuItem("Cancel");
            ToolStripMenuItem itemPrevious = new ToolStripMenuItem("Previous");
            ToolStripMenuItem itemNext = new ToolStripMenuItem("Next");
            itemPrevious.Click += new EventHandler(mnuPrevious_Click);
            itemNext.Click += new EventHandler(mnuNext_Click);

            menu.Items.AddRange(new ToolStripItem[]
            {
                itemCancel,itemPrevious,itemNext
            });
            this.ContextMenuStrip = menu;
        }

        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(txtMemberId.Text))
            {
                GARVEREL.Customer.Class.Customers customer = new GARVEREL.Customer.Class.Customers();
                ca = new GARVEREL.Customer.Adapter.CustomerAdapter();

                // searchCustomer must put a number in lblMemberNum, because the parse below reads
                // it and there is no catch here.
                searchCustomer("memberId", txtMemberId.Text);
                sca = new GARVEREL.Accounting.Adapter.ShareCapitalAdapter();
                sc = new GARVEREL.Accounting.Class.ShareCapital();
                sc = sca.GetShareCapital(Int32.Parse(lblMemberNum.Text));
                displayShareCapital(sc);
            }
        }

        void searchCustomer(String fieldName, String searchKey)
        {
            // Exactly one match is taken directly. Zero or several matches open the customer
            // browser so the user can pick one.
            if (ca.CountRows(fieldName, searchKey) == 1)
            {
                foreach (DataRow dr in ca.GetName(fieldName, searchKey).Rows)
                {
                    lblMemberNum.Text = dr["memberNum"].ToString();
                }
            }
            else
            {
                GARVEREL.Customer.Forms.frmCustomerBrowser frmCustomerBrowser = new GARVEREL.Customer.Forms.frmCustomerBrowser(this.Name);
                // PassValue is static, so the handler is added only while the dialog is open and
                // removed once ShowDialog returns. Otherwise the static event would keep a
                // reference to this form.
                GARVEREL.Customer.Forms.frmCustomerBrowser.PassValue += new GARVEREL.Customer.Forms.frmCustomerBrowser.ValueHandler(frm_PassValue);
                frmCustomerBrowser.getName(fieldName, searchKey);
                // This is read before the dialog is shown. The user's pick arrives later through
                // frm_PassValue.
                lblMemberNum.Text = frmCustomerBrowser.memberNum.ToString();
                frmCustomerBrowser.ShowDialog();
                GARVEREL.Customer.Forms.frmCustomerBrowser.PassValue -= new GARVEREL.Customer.Forms.frmCustomerBrowser.ValueHandler(frm_PassValue);
            }
        }

        public void frm_PassValue(String memberId, String memberName, String memberAddress)
        {
            txtMemberId.Text = memberId;
            txtName.Text = memberName;
            // Searching again with the chosen code should now find a single match, which sets
            // lblMemberNum from the row.
            searchCustomer("memberId", memberId);
        }

        private void lblMemberNum_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblMemberNum_TextAlignChanged(object sender, EventArgs e)
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This disposes the form directly without any save prompt, so unsaved edits are lost.
            this.Dispose();
        }
    }
}
