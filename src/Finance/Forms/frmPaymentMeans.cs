/*
 * Collects how a payment is tendered, one grid row per payment method with its amount, the check
 * details where they apply, and the ledger account filled in from a lookup. The constructor binds
 * the method and bank combo columns to lookup tables. The caller then sets paymentHeader,
 * paymentList and the related fields, and calls getBalance to enter a payment, or getPaymentMeans
 * and then viewMode to view a saved one. Cell edits recompute the tendered total and the change
 * against paymentHeader.Total. Save checks every row, stores the payment through ORAdapter (plus
 * an inter-branch journal when flagged), raises PassValue and opens the receipt.
 */
using MetroFramework;
using MetroFramework.Forms;
using GARVEREL.Finance.Adapter;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Finance.Class;
using GARVEREL.Finance.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARVEREL.Finance.Forms;
using GARVEREL.Finance.Reports;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Global;
using System.Text;
using GARVEREL.Accounting.Class;
using GARVEREL.Database;
using System.Globalization;

namespace GARVEREL.Finance.Forms
{
    public partial class frmPaymentMeans : MetroForm
    {
        private InterBranch ib;
        private HamachiConfiguration hc;
        /// <summary>
        /// Given a fresh instance for each grid row in cmdSave_Click, so each entry added to the
        /// list is a separate object.
        /// </summary>
        PaymentMode pm;
        OR payment;
        PaymentModeAdapter pma;
        ORAdapter pAdapter;
        BankAdapter ba;
        public String transType;
        /// <summary>
        /// Lines of the payment being recorded. They go to SavePayment, and display uses them to
        /// look up the member's mobile number when isSMS is set.
        /// </summary>
        public List<OR> paymentList;
        /// <summary>
        /// Its Total is the amount due that change is measured against. Its Type picks the check
        /// rules in cmdSave_Click: 5 allows only CHECK rows, and 1 and 2 require full check
        /// details.
        /// </summary>
        public OR paymentHeader;
        /// <summary>
        /// When true, and neither previewing nor viewing, display shows the SMS panel and fills in
        /// the mobile number. txtMobile.Text is passed to SavePayment either way, so it is empty
        /// when this is off.
        /// </summary>
        public bool isSMS;
        /// <summary>
        /// Set by the caller for a saved payment. It makes display skip the contact lookup and
        /// stops RowsRemoved from recomputing totals.
        /// </summary>
        public bool viewOn;
        DateTime dtTransDate;
        /// <summary>
        /// Payment-mode table bound to the method combo column. CellEndEdit also queries it to copy
        /// a method's hierarchy into the hidden column.
        /// </summary>
        DataTable dtPaymentMode;
        JVAdapter jva;
        ChartOfAccount coa;
        /// <summary>
        /// Passed unchanged to SavePayment along with principalAmount and interestList.
        /// </summary>
        internal ARInterest interest;
        SmsAdapter sa; 
        List<Sms> smsSettings;

        /// <summary>
        /// Same signature as SetLabelStateValue, so that method can re-enter itself through
        /// Control.Invoke.
        /// </summary>
        private delegate void SetLabelState(Form f, Control c, string txt, int colorCode = 0);

        /// <summary>
        /// Sets a control's text and colour: code 0 gives red, 1 green and 2 black, and any other
        /// code changes nothing. Called off the control's thread, it re-invokes itself on that
        /// thread through Invoke, passing the form, control and text.
        /// </summary>
        private static void SetLabelStateValue(Form f, Control c, string txt, int colorCode = 0)
        {
            switch (colorCode)
            {
                case 0:
                    if (c.InvokeRequired)
                    {
                        SetLabelState d = new SetLabelState(SetLabelStateValue);
                        c.Invoke(d, new object[] { f, c, txt });
                    }
                    else
                    {
                        c.Text = txt;
                        c.ForeColor = System.Drawing.Color.Red;
                    }
                    break;
                case 1:
                    if (c.InvokeRequired)
                    {
                        SetLabelState d = new SetLabelState(SetLabelStateValue);
                        c.Invoke(d, new object[] { f, c, txt });
                    }
                    else
                    {
                        c.Text = txt;
                        c.ForeColor = System.Drawing.Color.Green;
                    }
                    break;
                case 2:
                    if (c.InvokeRequired)
                    {
                        SetLabelState d = new SetLabelState(SetLabelStateValue);
                        c.Invoke(d, new object[] { f, c, txt });
                    }
                    else
                    {
                        c.Text = txt;
                        c.ForeColor = System.Drawing.Color.Black;
                    }
                    break;
            }

        }

        /// <summary>
        /// Passed to both SavePayment and SaveInterBranchJv.
        /// </summary>
        internal List<ARInterest> interestList = new List<ARInterest>();
        /// <summary>
        /// Raised after a successful save so listeners can react. It is static, so every subscriber
        /// hears saves from any instance of this form.
        /// </summary>
        public static event ValueHandler PassValue;
        public delegate void ValueHandler();

        internal string mobileNumber;
        /// <summary>
        /// Passed unchanged to SavePayment.
        /// </summary>
        internal decimal principalAmount;
        decimal totalCredit;
        /// <summary>
        /// Together with intComputedList, lrReference and lrPaymentAmount, passed to
        /// SaveInterBranchJv only when isInterBranchPayment is true.
        /// </summary>
        ARInterest arInt;
        List<JV> intComputedList;
        string lrReference = String.Empty;

        /// <summary>
        /// Journal lines and header saved by SaveInterBranchJv, after the payment itself, when
        /// isInterBranchPayment is true.
        /// </summary>
        public List<JV> jvList;
        public JV jvHeader;
        public bool isInterBranchPayment;
        /// <summary>
        /// Discount journal header and lines, passed to SavePayment with the payment.
        /// </summary>
        public List<JV> jvDiscountList;
        public JV jvDiscountHeader;
        decimal lrPaymentAmount;


        /// <summary>
        /// Like viewOn, makes display skip the contact lookup and the SMS status check.
        /// </summary>
        public bool onPreviewPayment;

        /// <summary>
        /// Binds the combo columns so a method cell's Value is the paymentCode while it shows
        /// paymentName, and a bank cell stores bankCode. Later tests such as "CHECK" or "CASH"
        /// compare that stored Value.
        /// </summary>
        public frmPaymentMeans()
        {
            InitializeComponent();
            pma = new PaymentModeAdapter();
            dtPaymentMode = pma.getPaymentMode();
            paymentName.DataSource = dtPaymentMode;
            paymentName.DisplayMember = "paymentName";
            paymentName.ValueMember = "paymentCode";
            ba = new BankAdapter();
            bankCode.DataSource = ba.getBank();
            bankCode.DisplayMember = "bankName";
            bankCode.ValueMember = "bankCode";
        }

        /// <summary>
        /// First rejects a negative change, where less is tendered than is due. It then commits the
        /// pending edit and builds one PaymentMode per row that has a method, stopping at the first
        /// failed check with a message. Only once every row passes does it ask for confirmation and
        /// save. On success it raises PassValue, prints the receipt from the returned series number
        /// and closes with OK. Any exception from saving is shown as a message and leaves the form
        /// open.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // txtBalance holds the formatted change. For example, 900.00 tendered against 1,000.00
            // due reads "-100.00", which parses below zero and blocks the save.
            if (decimal.Parse(txtBalance.Text) < 0)
            {
                displayMessageBox("Change must not be negative.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                List<PaymentMode> pmList = new List<PaymentMode>();
                // Commits the cell being edited so its value is in the row before the rows are
                // read.
                dgvPaymentMeans.EndEdit();
                foreach (DataGridViewRow row in dgvPaymentMeans.Rows)
                {
                    pm = new PaymentMode();
                    // The new-row placeholder and any row with no method chosen have a null method
                    // and are skipped.
                    if (row.Cells["paymentName"].Value != null)
                    {
                        if (paymentHeader.Type == 5 && row.Cells["paymentName"].Value.ToString() != "CHECK")
                        {
                            displayMessageBox("Payment method other than CHECK is not allowed for encashment.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // For types 1 and 2, a CHECK row needs a check number other than "0", a
                        // bank and a check date, and each missing part stops the save with its own
                        // message. Each null test comes before the "0" test because that test
                        // calls ToString on the value.
                        if (paymentHeader.Type == 1 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkNumber"].Value == null)
                        {
                            displayMessageBox("Check number is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 1 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkNumber"].Value.ToString().Trim() == "0")
                        {
                            displayMessageBox("Check number is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 1 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["bankCode"].Value == null)
                        {
                            displayMessageBox("Bank is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 1 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkDate"].Value == null)
                        {
                            displayMessageBox("Check Date is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 2 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkNumber"].Value == null)
                        {
                            displayMessageBox("Check number is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 2 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkNumber"].Value.ToString().Trim() == "0")
                        {
                            displayMessageBox("Check number is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 2 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["bankCode"].Value == null)
                        {
                            displayMessageBox("Bank is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (paymentHeader.Type == 2 && row.Cells["paymentName"].Value.ToString() == "CHECK" && row.Cells["checkDate"].Value == null)
                        {
                            displayMessageBox("Check Date is not valid.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        pm.paymentCode = row.Cells["paymentName"].Value.ToString();
                        // The amount cell holds the text that CellEndEdit wrote, such as
                        // "1,500.00", and it is parsed back to decimal here.
                        pm.amount = decimal.Parse(row.Cells["amount"].Value.ToString());
                        pm.checkNumber = row.Cells["checkNumber"].Value == null ? string.Empty : row.Cells["checkNumber"].Value.ToString();
                        pm.bankCode = row.Cells["bankCode"].Value == null ? string.Empty : row.Cells["bankCode"].Value.ToString();
                        // These three cells are filled by CellEndEdit when a method is chosen. A
                        // null in any of them makes ToString throw, and nothing inside this loop
                        // catches it.
                        pm.accountCode = row.Cells["accountCode"].Value.ToString();
                        pm.accountName = row.Cells["accountName"].Value.ToString();
                        pm.Hierarchy = int.Parse(row.Cells["hierarchy"].Value.ToString());

                        // CASH and RP rows carry an empty string here, so only a non-empty date is
                        // parsed; otherwise pm.checkDate keeps its default value.
                        if (row.Cells["checkDate"].Value != null && row.Cells["checkDate"].Value.ToString() != "")
                        {
                            pm.checkDate = DateTime.Parse(row.Cells["checkDate"].Value.ToString());
                        }

                        // A blank or zero amount fails for every method.
                        if (!validateAmount(pm.amount.ToString()))
                        {
                            return;
                        }

                        // These checks apply to CHECK and GC rows whatever the header Type is. An
                        // unset pm.checkDate turns into default(DateTime).ToString(), which
                        // validateCheckDate treats as missing.
                        if (!validateCheckNumber(pm.checkNumber, pm.paymentCode))
                        {
                            return;
                        }

                        if (!validateBankCode(pm.bankCode, pm.paymentCode))
                        {
                            return;
                        }
                        if (!validateCheckDate(pm.checkDate.ToString(), pm.paymentCode))
                        {
                            return;
                        }
                        pmList.Add(pm);
                    }
                }

                try
                {
                    pAdapter = new ORAdapter();

                    // Answering No leaves the form open with nothing saved.
                    if (MetroMessageBox.Show(
                        new Form2(),
                        "Do you want to save this transaction?",
                        "Payment",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int seriesNumber;
                        string tinNumber = null;

                        // The change goes in as a decimal parsed from txtBalance. The series
                        // number that comes back is the key used to print the receipt.
                        pAdapter.SavePayment(paymentList, paymentHeader, pmList, decimal.Parse(txtBalance.Text),
                            interest, txtMobile.Text, principalAmount, interestList, jvDiscountHeader, jvDiscountList, out seriesNumber, tinNumber);

                        // Runs after SavePayment has finished. If this step throws, the payment is
                        // already stored, the error is shown and the form stays open.
                        if (isInterBranchPayment)
                        {
                            jva = new JVAdapter();
                            jva.SaveInterBranchJv(jvList, jvHeader, lrPaymentAmount, lrReference, arInt, intComputedList, interestList);
                        }

                        displayMessageBox("Transaction Saved.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        PassValue();
                        // The receipt opens as a child of this form's MdiParent, so it is
                        // requested before Close.
                        printReceipt(seriesNumber.ToString());
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    displayMessageBox(ex.Message, "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fails, with a message, only when the method is CHECK or GC and the date text is blank or
        /// equals default(DateTime) formatted in the current culture. Other methods pass without
        /// any date.
        /// </summary>
        private bool validateCheckDate(string checkDate, string paymentName)
        {
            bool status = true;
            if (checkDate == null || string.IsNullOrWhiteSpace(checkDate) || checkDate == default(DateTime).ToString())
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    displayMessageBox("Check Date is required.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Same pattern as validateCheckDate: a blank bank code fails only for CHECK or GC.
        /// </summary>
        private bool validateBankCode(string bankCode, string paymentName)
        {
            bool status = true;
            if (string.IsNullOrWhiteSpace(bankCode))
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    displayMessageBox("Bank Code is required.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Same pattern: a blank check number fails only for CHECK or GC, and a "0" passes here
        /// because cmdSave_Click screens that case first.
        /// </summary>
        private bool validateCheckNumber(string checkNumber, string paymentName)
        {
            bool status = true;
            if (string.IsNullOrWhiteSpace(checkNumber))
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    displayMessageBox("Check Number is required.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    status = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Blank text or a zero value fails. Negative amounts pass, and text that is not a number
        /// makes decimal.Parse throw.
        /// </summary>
        private bool validateAmount(string amount)
        {
            bool status = true;
            if (string.IsNullOrWhiteSpace(amount) || decimal.Parse(amount) == 0)
            {
                displayMessageBox("Amount is required.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Every message box gets a newly created Form2 as its owner rather than this form.
        /// </summary>
        private DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            return MetroMessageBox.Show(new Form2(), message, title, msgButton, msgIcon);
        }

        /// <summary>
        /// Sums the named column over every row, and Convert.ToDecimal turns the placeholder row's
        /// null into 0. For example, 500 and 250.5 return "750.50". Formatted cell text such as
        /// "1,500.00" is converted using the current culture.
        /// </summary>
        private string computeTotal(string field)
        {
            return (from DataGridViewRow row in dgvPaymentMeans.Rows select Convert.ToDecimal(row.Cells[field].Value)).Sum().ToString("0.00");
        }

        /// <summary>
        /// Fills the "Payment" template from the payment lines. A line whose account code matches
        /// one of the two literals supplies the principal or the interest amount. Reference, date
        /// (yyyy-MM-dd) and branch placeholders are replaced as well. Replace removes a placeholder
        /// once it is used, so the first line supplies those values. Any failure shows a warning
        /// instead of throwing.
        /// </summary>
        private void sendSMS(string contact, string reference)
        {
            try
            {
                NotificationAdapter na = new NotificationAdapter();
                SMSSending sms = new SMSSending();
                StringBuilder sb = new StringBuilder();
                SmsAdapter smsAdapter = new SmsAdapter();
                string message = na.getMessage("Payment");
                foreach (OR pl in paymentList)
                {
                    if (pl.AccountCode == "112010000000001")
                    {
                        message = message.Replace("@AMOUNTPRINCIPAL", pl.Amount.ToString());
                    }
                    if (pl.AccountCode == "441200000000000")
                    {
                        message = message.Replace("@AMOUNTINTEREST", pl.Amount.ToString());
                    }
                    message = message.Replace("@REFERENCE", pl.Reference.ToString());
                    message = message.Replace("@TRANSDATE", pl.TransDate.ToString("yyyy-MM-dd"));
                    message = message.Replace("@BRANCH", "Main");
                }
                sb.Append(message);
                sms.sendSMSSingle(sb.ToString(), contact);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Sets the grid's selection and text colours. Unless previewing or viewing, it fills the
        /// mobile number when isSMS is set. It then sets the status label to green "ONLINE" if any
        /// setting returned by sa.search is active, and otherwise leaves the designer text in
        /// place.
        /// </summary>
        private void display()
        {
            try
            {
                dgvPaymentMeans.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
                dgvPaymentMeans.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;

                // A saved payment opened for viewing (viewOn) has no lines to look the contact up by.
                if (!onPreviewPayment && !viewOn)
                {
                    foreach (OR p in paymentList)
                    {
                        // The empty-text test stops the lookup once a contact is found. If
                        // getContact returns an empty string, the next line's member is tried.
                        if (isSMS == true && txtMobile.Text == string.Empty)
                        {
                            pAdapter = new ORAdapter();
                            mpSMS.Visible = true;
                            txtMobile.Text = pAdapter.getContact(p.MemberId);
                        }
                    }

                    sa = new SmsAdapter();
                    smsSettings = new List<Sms>();
                    smsSettings = sa.search("ssms0", "s0");

                    foreach (Sms setting in smsSettings)
                    {
                        if (setting.active == true)
                        {
                            SetLabelStateValue(this, lblSmsStat, "ONLINE", 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, ex.Message, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frmPaymentMeans_Load(object sender, EventArgs e)
        {
            display();
        }

        /// <summary>
        /// Hides Save and shows the amount due, the sum of the loaded amounts and the change. Call
        /// it after getPaymentMeans so the grid has rows. For example, due 1000 with rows of 600
        /// and 500 gives a total of 1,100.00 and change of 100.00.
        /// </summary>
        public void viewMode(decimal balance)
        {
            cmdSave.Visible = false;
            txtAmount.Text = balance.ToString();
            txtTotal.Text = computeTotal("amount");
            txtBalance.Text = (decimal.Parse(txtTotal.Text) - balance).ToString();
            changeToAccountingFormat();
        }

        /// <summary>
        /// Starts entry with balance as the amount due, 0.00 tendered, and change of minus the
        /// balance. For example, 1000 shows "-1,000.00", which keeps Save refusing until enough has
        /// been entered.
        /// </summary>
        public void getBalance(decimal balance)
        {
            txtAmount.Text = balance.ToString();
            txtTotal.Text = "0.00";
            txtBalance.Text = (decimal.Parse(txtTotal.Text) - balance).ToString();
            changeToAccountingFormat();
        }

        /// <summary>
        /// Rewrites each box in place with the invariant "N" format, which gives two decimals and
        /// comma groups. The {0:C} applied to that string adds no currency symbol, because its
        /// argument is already text.
        /// </summary>
        private void changeToAccountingFormat()
        {
            txtBalance.Text = string.Format("{0:C}", decimal.Parse(txtBalance.Text).ToString("N", CultureInfo.InvariantCulture));
            txtTotal.Text = string.Format("{0:C}", decimal.Parse(txtTotal.Text).ToString("N", CultureInfo.InvariantCulture));
            txtAmount.Text = string.Format("{0:C}", decimal.Parse(txtAmount.Text).ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Binds every column to the data field of the same name, makes the grid read-only with no
        /// new row, and loads the saved lines for the transaction. The transType parameter hides
        /// the public field of the same name.
        /// </summary>
        public void getPaymentMeans(int transNum, string transType)
        {
            pma = new PaymentModeAdapter();
            foreach (DataGridViewColumn col in dgvPaymentMeans.Columns)
            {
                if (col.Name == "paymentName")
                {
                    col.DataPropertyName = col.Name;
                }
                else
                {
                    col.DataPropertyName = col.Name;
                }
            }
            dgvPaymentMeans.ReadOnly = true;
            dgvPaymentMeans.AllowUserToAddRows = false;
            dgvPaymentMeans.DataSource = pma.getPaymentMeans(transNum, transType);
        }

        /// <summary>
        /// Only recreates the two adapters each time a cell editor opens.
        /// </summary>
        private void dgvPaymentMeans_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            pma = new PaymentModeAdapter();
            ba = new BankAdapter();
        }

        private void dgvPaymentMeans_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens the finance report for the given number as an MDI child of this form's parent. The
        /// cast throws if MdiParent is set to something other than a Form2.
        /// </summary>
        public void printReceipt(string transNum)
        {
            Form2 f2 = (Form2)MdiParent;
            frmReportFinance frf = new frmReportFinance();
            frf.callReport(transNum, false);
            frf.MdiParent = f2;
            frf.Show();
        }

        /// <summary>
        /// Recomputes the tendered total and the change after a row is deleted during entry. In
        /// view mode the rows come from the data source and the totals are left alone.
        /// </summary>
        private void dgvPaymentMeans_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (viewOn == false)
            {
                txtTotal.Text = computeTotal("amount");
                txtBalance.Text = (decimal.Parse(txtTotal.Text) - paymentHeader.Total).ToString();
                changeToAccountingFormat();
            }
        }

        /// <summary>
        /// Runs after any cell edit. It first copies the method's hierarchy, then acts on the
        /// column edited. Amount (index 1) recomputes the totals and reformats the cell. Method
        /// (index 0) fills in the remaining amount due, looks up the account and sets which check
        /// cells can be edited. Check date (index 4) clears text that does not parse.
        /// </summary>
        private void dgvPaymentMeans_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dgvPaymentMeans.EndEdit();
            // Looks up the chosen method by a LIKE match on its display name and takes the first hit's
            // hierarchy. A method with no match makes pRow empty, and indexing it throws.
            DataRow[] pRow = dtPaymentMode.Select("paymentName LIKE '%" + dgvPaymentMeans.CurrentRow.Cells["paymentName"].EditedFormattedValue.ToString() + "%'");
            dgvPaymentMeans.CurrentRow.Cells["hierarchy"].Value = pRow[0]["hierarchy"];

            if (dgvPaymentMeans.CurrentCell.ColumnIndex == 1)
            {
                // An emptied amount becomes 0 so that the sum and the parse below get a number.
                if (dgvPaymentMeans.CurrentRow.Cells["amount"].EditedFormattedValue.ToString() == string.Empty)
                {
                    dgvPaymentMeans.CurrentRow.Cells["amount"].Value = 0;
                }

                txtTotal.Text = computeTotal("amount");
                txtBalance.Text = (decimal.Parse(txtTotal.Text) - paymentHeader.Total).ToString();
                changeToAccountingFormat();

                // Replaces the typed amount with formatted text, after the totals have already
                // been computed from it.
                dgvPaymentMeans.CurrentRow.Cells["amount"].Value = (string.Format("{0:C}", decimal.Parse(dgvPaymentMeans.CurrentRow.Cells["amount"].EditedFormattedValue.ToString()).ToString("N", CultureInfo.InvariantCulture)));
            }
            else if (dgvPaymentMeans.CurrentCell.ColumnIndex == 0 && dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value != null)
            {
                coa = new ChartOfAccount();
                pma = new PaymentModeAdapter();
                // Remaining due is the header total minus the current tendered total, and that
                // total still includes any amount this row already had. For example, due 1000 with
                // 600 tendered gives 400.00.
                dgvPaymentMeans.CurrentRow.Cells["amount"].Value = (paymentHeader.Total - decimal.Parse(txtTotal.Text)).ToString();
                dgvPaymentMeans.CurrentRow.Cells["amount"].Value = (string.Format("{0:C}", decimal.Parse(dgvPaymentMeans.CurrentRow.Cells["amount"].Value.ToString()).ToString("N", CultureInfo.InvariantCulture)));
                txtTotal.Text = computeTotal("amount");
                txtBalance.Text = (decimal.Parse(txtTotal.Text) - paymentHeader.Total).ToString();
                changeToAccountingFormat();
                // The account code and name returned here are stored on the row and saved with it.
                coa = pma.GetPaymentModeAccount(dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value.ToString());
                dgvPaymentMeans.CurrentRow.Cells["accountCode"].Value = coa.accountCode;
                dgvPaymentMeans.CurrentRow.Cells["accountName"].Value = coa.accountName;

                // CASH and RP lock and blank the check cells. cmdSave_Click skips parsing the
                // blank date.
                if (dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value.ToString() == "CASH" || dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value.ToString() == "RP")
                {
                    dgvPaymentMeans.CurrentRow.Cells["checkNumber"].ReadOnly = true;
                    dgvPaymentMeans.CurrentRow.Cells["bankCode"].ReadOnly = true;
                    dgvPaymentMeans.CurrentRow.Cells["checkDate"].ReadOnly = true;
                    dgvPaymentMeans.CurrentRow.Cells["checkNumber"].Value = string.Empty;
                    dgvPaymentMeans.CurrentRow.Cells["bankCode"].Value = string.Empty;
                    dgvPaymentMeans.CurrentRow.Cells["checkDate"].Value = string.Empty;
                }
                else if (dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value.ToString() == "CHECK")
                {
                    dgvPaymentMeans.CurrentRow.Cells["checkNumber"].ReadOnly = false;
                    dgvPaymentMeans.CurrentRow.Cells["bankCode"].ReadOnly = false;
                    dgvPaymentMeans.CurrentRow.Cells["checkDate"].ReadOnly = false;
                }
                else if (dgvPaymentMeans.CurrentRow.Cells["paymentName"].Value.ToString() == "Gift Check")
                {
                    // A "Gift Check" value gets a fixed bank code in a locked cell, while the
                    // check number and date stay editable.
                    dgvPaymentMeans.CurrentRow.Cells["checkNumber"].ReadOnly = false;
                    dgvPaymentMeans.CurrentRow.Cells["bankCode"].ReadOnly = true;
                    dgvPaymentMeans.CurrentRow.Cells["bankCode"].Value = "BRIMEVAN";
                    dgvPaymentMeans.CurrentRow.Cells["checkDate"].ReadOnly = false;
                }
            }
            else if (dgvPaymentMeans.CurrentCell.ColumnIndex == 4)
            {
                DateTime dt;
                // Text that does not parse is cleared with a message. Valid text stays as entered
                // and is parsed again on save.
                if (!DateTime.TryParse(dgvPaymentMeans.CurrentRow.Cells["checkDate"].Value.ToString(), out dt))
                {
                    displayMessageBox("Invalid check date format. Format should be MM/DD/YYYY.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dgvPaymentMeans.CurrentRow.Cells["checkDate"].Value = string.Empty;
                }
            }
        }
    }
}
