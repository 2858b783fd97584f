using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Sales.Paiwi.Forms
{
    public class frmMortalitySlip : MetroFramework.Forms.MetroForm
    {
        Customer.Adapter.CustomerAdapter customerAdapter;
        Customer.Class.Customers customerInfo;
        Sales.Paiwi.Adapter.AdapterMortalitySlip adapterMortalitySlip;
        Sales.Paiwi.Adapter.AdapterPaiwi adapterPaiwi;
        Form2 mainForm;
        Sales.Paiwi.Transaction.MortalitySlip transaction;
        Inventory.Adapter.TransactionAdapter transAdapter;
        Global.Forms.frmAuthorization authorization;
        System.Collections.Generic.List<Sales.Paiwi.Transaction.PaiwiTransaction> pigletDates;

        string segmentCode;
        string bsegmentCode;
        string branchCode;
        string warehouseCode;
        string commandMode = "New";
        string module = "Paiwi";
        string formName = "frmMortalitySlip";
        bool canAdd;
        bool canEdit;
        bool canCancel;
        bool canPrint;
        bool canApprove;
        bool canAuthorize;

        /// <summary>
        /// getHeadCount fills these, and checkHeads compares them.
        /// </summary>
        decimal availableHeads = decimal.Zero;
        decimal headcount = 0;
        Boolean canBackDate;

        /// <summary>
        /// Class constructor
        /// </summary>

        //constructor
        public frmMortalitySlip()
        {
            InitializeComponent();

            txtMemberCode.KeyUp += new KeyEventHandler(txtMemberCode_enterPressed);

            // mainForm is passed as the owner of most message boxes on this form.
            mainForm = new Form2();
            setDefaultValues();
            setFormAccess();

            // New slips can be dated at most seven days back. clearForm restores this range after
            // a save.
            dtpDate.MinDate = DateTime.Now.AddDays(-7);
            dtpDate.MaxDate = DateTime.Now;
        }
       
        /// <summary>
        /// Sets the form access depending on the user's permission
        /// </summary>
        private void setFormAccess()
        {
            // Permissions are read once, when the form is built.
            canAuthorize = Systems.Administation.Class.Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Systems.Administation.Class.Roles.getAccessForForm(formName, "canAdd");
            canEdit = Systems.Administation.Class.Roles.getAccessForForm(formName, "canEdit");
            canCancel = Systems.Administation.Class.Roles.getAccessForForm(formName, "canCancel");
            canPrint = Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
            canApprove = Systems.Administation.Class.Roles.getAccessForForm(formName, "canApprove");
        }

        /// <summary>
        /// Sets the default values for this form
        /// </summary>
        private void setDefaultValues()
        {
            segmentCode = frmLogin.company.segment.segmentCode;
            bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
        }


        private void txtMemberCode_enterPressed(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Populates the information of the customer into the form
        /// </summary>
        /// <param name="codeNumber">This can be contract number or member Id</param>
        private void getCustomer(string codeNumber)
        {

            customerAdapter = new Customer.Adapter.CustomerAdapter();
            customerInfo = new Customer.Class.Customers();
            customerInfo.member = new Customer.Class.Member();
            customerInfo.PersonName = new General_Information.Class.Name();

            Boolean IsExisiting;
            // If the code is not found, a browser opens prefilled with it. On OK, the chosen
            // member is looked up again, so the recursion ends when a member is found or the
            // browser is cancelled.
            customerInfo = customerAdapter.getCustomerInfo("", "Paiwi", codeNumber, "Paiwi", false, false, out IsExisiting, false);

            if (IsExisiting)
            {
                //update company info and personal info
                txtMemberCode.Text = customerInfo.member.MemberId;
                // The middle name is followed by a period even when it is empty.
                lblMemberName.Text = customerInfo.member.PersonName.FirstName + " " + customerInfo.member.PersonName.MiddleName + ". " + customerInfo.member.PersonName.LastName + " " + customerInfo.member.PersonName.SuffixName;
                // The member must be set first, because type lists are loaded for
                // txtMemberCode.Text.
                setComboBoxForLrBatchType();
            }
            else
            {
                //present customer browser form
                Customer.Forms.frmCustomerBrowser customerBrowser = new Customer.Forms.frmCustomerBrowser("frmMortalitySlip");
                customerBrowser.getName("memberid", codeNumber);
                customerBrowser.ShowDialog();
                if (customerBrowser.DialogResult == DialogResult.OK)
                {
                    txtMemberCode.Text = customerBrowser.memberId;
                    getCustomer(customerBrowser.memberId);
                }
            }
        }


        /// <summary>
        /// Loads necessary information and all controls needed on this form on form load
        /// </summary>
        /// <param name="sender">something triggered the event</param>
        /// <param name="e">event arguments</param>
        private void frmMortalitySlip_Load(object sender, EventArgs e)
        {
            try
            {
                adapterMortalitySlip = new Adapter.AdapterMortalitySlip();
                adapterPaiwi = new Adapter.AdapterPaiwi();
                //Get Cause of Mortality list
                var cause = adapterMortalitySlip.GetCauseOfMoralityList();
                //Get Piglet Source
                adapterPaiwi.GetPigletSource();
                if (cause.Count > 0)
                {
                    cboMortalityCause.DataSource = cause;
                    cboMortalityCause.DropDownHeight = 100;
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "Please set the list of cause of mortality. It cannot continue.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Closing is deferred with BeginInvoke so Load can finish before the form
                    // closes.
                    BeginInvoke(new MethodInvoker(Close));
                }

                // "Mortality Slip" is the only item, and the box is disabled.
                cmbTranstype.SelectedIndex = 0;
                // No cause is preselected, so CheckCauseMortality fails until the user picks one.
                cboMortalityCause.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                BeginInvoke(new MethodInvoker(Close));
            }
        }


        /// <summary>
        /// Saves transaction
        /// </summary>
        /// <param name="sender">something triggered the event</param>
        /// <param name="e">event argument</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateForm())
            {
                saveTransaction();
            }
            else
            {
                MetroFramework.MetroMessageBox.Show(mainForm, "Fill up all required fields. ", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Checks fields condition on the form before saving or update
        /// </summary>
        /// <returns>true or false</returns>
        /// This validates all fields before saving
        private Boolean validateForm()
        {
            // Single & is used so every check runs and every failing field is marked red at once,
            // not only the first. The button text is the mode flag. "SAVE" also requires cause,
            // slip date, age group and piglet source; "UPDATE" does not.
            if (btnSave.Text == "SAVE")
                return checkMemberIDIfEmpty() &
                    checkMemberNameIfEmpty() &
                    checkLrbatch() &
                    checkLrType() &
                    checkHeads() &
                    checkWeight() &
                    CheckCauseMortality() &
                    CheckPigletSlipDate() &
                    CheckAgeGroup() &
                    CheckPigletSource();
            else
                return checkMemberIDIfEmpty() &
                    checkMemberNameIfEmpty() &
                    checkLrbatch() &
                    checkLrType() &
                    checkHeads() &
                    checkWeight();
                    

        }


        private Boolean checkMemberIDIfEmpty()
        {
            if (txtMemberCode.Text == "")
            {
                lblMemberCode.ForeColor = System.Drawing.Color.Red;
                txtMemberCode.Focus();
                return false;
            }
            else
            {
                lblMemberCode.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }

        private Boolean checkMemberNameIfEmpty()
        {
            if (lblMemberName.Text == "-" || string.IsNullOrEmpty(lblMemberName.Text))
            {
                lblName.ForeColor = System.Drawing.Color.Red;
                lblMemberName.Focus();
                return false;
            }
            else
            {
                lblName.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }

        private Boolean checkLrbatch()
        {
            if (cmbBatch.Text == "")
            {
                lblIRreference.ForeColor = System.Drawing.Color.Red;
                cmbBatch.Focus();
                return false;
            }
            else
            {
                lblIRreference.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }

        private Boolean checkLrType()
        {
            if (cmblrType.Text == "")
            {
                lblLrType.ForeColor = System.Drawing.Color.Red;
                cmblrType.Focus();
                return false;
            }
            else
            {
                lblLrType.ForeColor = System.Drawing.Color.Black;
                return true;
            }
        }

        private Boolean checkHeads()
        {
            // availableHeads and headcount are the values from the last getHeadCount call, which
            // runs when the heads field is left. Only the literal texts "0" and "0.00" count as
            // zero here.
            if (string.IsNullOrEmpty(txtHeads.Text) || txtHeads.Text == "0" || txtHeads.Text == "0.00" || availableHeads < headcount)
            {
                lblHeads.ForeColor = System.Drawing.Color.Red;
                txtHeads.Focus();
                return false;
            }
            else
            {
                if (!checkIfNumeric(txtHeads.Text))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    lblHeads.ForeColor = System.Drawing.Color.Black;
                    return true;
                }
            }

        }

        private Boolean CheckCauseMortality()
        {
            if (cboMortalityCause.Text != "")
            {
                lblCause.ForeColor = System.Drawing.Color.Black;
                return true;
            }
            else
            {
                lblCause.ForeColor = System.Drawing.Color.Red;
                return false;
            }
        }
        private Boolean CheckPigletSource()
        {
            if (txtPigletSource.Text != "")
            {
                lblPigletSource.ForeColor = System.Drawing.Color.Black;
                return true;
            }
            else
            {
                lblPigletSource.ForeColor = System.Drawing.Color.Red;
                return false;
            }
        }
        private Boolean CheckPigletSlipDate()
        {
            if (cmbPSDate.Text.Trim().Length < 1)
            {
                lblPSDate.ForeColor = Color.Red;
                return false;
            }
            else
            {
                lblPSDate.ForeColor = Color.Black;
                return true;
            }
        }
        private Boolean CheckAgeGroup()
        {
            if (txtAgeGroup.Text.Trim().Length < 1)
            {
                lblAgeGroup.ForeColor = Color.Red;
                return false;
            }
            else
            {
                lblAgeGroup.ForeColor = Color.Black;
                return true;
            }
        }
        private Boolean checkWeight()
        {
            // Only "0" and "0.00" count as zero. Leaving the field reformats it, so a zero entry
            // then reads "0.00".
            if (string.IsNullOrEmpty(txtGrossWeight.Text) || txtGrossWeight.Text == "0" || txtGrossWeight.Text == "0.00")
            {
                lblGweight.ForeColor = System.Drawing.Color.Red;
                txtGrossWeight.Focus();
                return false;
            }
            else
            {
                if (!checkIfNumeric(txtGrossWeight.Text))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid number of heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    lblGweight.ForeColor = System.Drawing.Color.Black;
                    return true;
                }
            }

        }

        private Boolean checkUnit()
        {
            if (string.IsNullOrEmpty(txtUnit.Text))
            {
                lblUnit.ForeColor = System.Drawing.Color.Red;
                txtUnit.Focus();
                return false;
            }
            else
            {
                lblUnit.ForeColor = System.Drawing.Color.Black;
                return true;
            }

        }

        private Boolean checkGweight()
        {
            if (string.IsNullOrEmpty(txtGrossWeight.Text) || txtGrossWeight.Text == "0" || txtGrossWeight.Text == "0.00")
            {
                lblGweight.ForeColor = System.Drawing.Color.Red;
                txtGrossWeight.Focus();
                return false;
            }
            else
            {
                if (!checkIfNumeric(txtGrossWeight.Text))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for gross weight", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    lblGweight.ForeColor = System.Drawing.Color.Black;
                    return true;
                }
            }

        }

        /// <summary>
        /// Parsing uses the current culture.
        /// </summary>
        private Boolean checkIfNumeric(String num)
        {
            Decimal n;
            return Decimal.TryParse(num, out n);
        }


        /// <summary>
        /// Saves or updates the transaction
        /// </summary>
        private void saveTransaction()
        {
            adapterMortalitySlip = new Adapter.AdapterMortalitySlip();

            transaction = new Transaction.MortalitySlip();
            transaction.segment = new Systems.Setup.Class.Segment();
            transaction.bsegment = new Systems.Setup.Class.BusinessSegments();
            transaction.branch = new Systems.Setup.Class.Branch();
            transaction.uom = new Inventory.Class.UnitOfMeasure();
            transaction.paiwi = new Paiwi.Class.Paiwi();

            transaction.customer = new Customer.Class.Customers();
            transaction.customer.member = new Customer.Class.Member();
            transaction.customer.member.PersonName = new General_Information.Class.Name();
            transaction.customer.member.PersonAddress = new General_Information.Class.Address();

            transaction.customer.member.MemberId = txtMemberCode.Text;
            transaction.customer.member.PersonName.FirstName = lblMemberName.Text;
            transaction.transType = cmbTranstype.Text;
            transaction.paiwi.batch = cmbBatch.Text;
            transaction.paiwi.type = cmblrType.Text;
            transaction.numberOfHeads = decimal.Parse(txtHeads.Text);
            // Tag holds the heads as loaded by getPSTransaction, or "0" from the designer for a
            // slip never loaded. This way the adapter receives both the old and the new count.
            transaction.oldnumberofheads = decimal.Parse(txtHeads.Tag.ToString());
            // The same text feeds both weight and grossWeight.
            transaction.weight = decimal.Parse(txtGrossWeight.Text);
            transaction.uom.uomCode = txtUnit.Text;
            transaction.pigletSource = txtPigletSource.Text;
            transaction.grossWeight = decimal.Parse(txtGrossWeight.Text);
            transaction.remarks = txtRemarks.Text;

            //customer default
            transaction.segment.segmentCode = segmentCode;
            transaction.bsegment.bussinessSegmentCode = bsegmentCode;
            transaction.branch.branchCode = branchCode;

            transaction.paiwi.Age = txtAgeGroup.Text;
            transaction.paiwi.PigletSlipDate = cmbPSDate.Text;

            transaction.paiwi.CauseOfMortality = cboMortalityCause.Text;



            // The date is written out and parsed back with the same pattern, which drops the
            // fraction of a second: 10:15:30.750 becomes 10:15:30.
            transaction.transDate = DateTime.ParseExact(dtpDate.Value.ToString("yyyy - MM - dd HH: mm: ss"), "yyyy - MM - dd HH: mm: ss", System.Globalization.CultureInfo.InvariantCulture);
            string errorMessage;
            int transnum;

            if (btnSave.Text == "SAVE")
            {
                // Add permission is checked after validation, so missing fields are reported even
                // to users who cannot add.
                if (!canAdd)
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "No authorization to add.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (adapterMortalitySlip.registerMortalitySlip(transaction, out errorMessage, out transnum))
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clearForm();
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "Transaction failed.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (btnSave.Text == "UPDATE")
            {
                // An update requires canAuthorize or a granted authorization; a refusal has
                // already been reported there.
                if (canAuthorizeToUpdate())
                {
                    try
                    {
                        transAdapter = new Inventory.Adapter.TransactionAdapter();

                        // The update goes ahead only when the adapter accepts the reference and
                        // date under its seven-day rule. Otherwise the warning below is shown and
                        // nothing is saved.
                        if (transAdapter.AllowEditWithinSevenDays(Inventory.Adapter.ProcessModule.MS, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                        {
                            // Only updates carry the transaction number; a new slip gets its
                            // number back through transnum.
                            transaction.transNum = int.Parse(lblTransNum.Text);
                            if (adapterMortalitySlip.updateMortalitySlip(transaction, out errorMessage, out transnum))
                            {
                                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                clearForm();
                            }
                            else
                            {
                                MetroFramework.MetroMessageBox.Show(mainForm, "Transaction failed.\n" + errorMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Unable to proceed. Update is only allowed within seven days of transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    catch (Exception ex)
                    {
                        MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }


        /// <summary>
        /// Determines if the user has authorization to update the transaction
        /// </summary>
        /// <returns>true or false</returns>
        private Boolean canAuthorizeToUpdate()
        {
            // Users with canAuthorize skip the dialog. Others must pass frmAuthorization, whose
            // static authorized flag is read after the modal dialog closes.
            if (canAuthorize)
            {
                return true;
            }
            else
            {
                authorization = new Global.Forms.frmAuthorization(formName);
                authorization.ShowDialog();

                if (Global.Forms.frmAuthorization.authorized)
                {
                    return true;
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "No authorization to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }


        /// <summary>
        /// Clears the form
        /// </summary>
        private void clearForm()
        {
            cmbBatch.DataSource = null;
            cmblrType.DataSource = null;
            cmbPSDate.DataSource = null;
            lblTransNum.Text = "";
            lblReference.Text = "";
            lblStatus.Text = "";
            txtMemberCode.Text = "";
            lblMemberName.Text = "";
            txtRemarks.Text = "";
            cmbBatch.Text = "";
            cmblrType.Text = "";
            txtHeads.Text = "0";
            txtPigletSource.Text = "";
            cmbPSDate.Text = "";
            cboMortalityCause.Text = "";
            // The cleared form starts on the first cause; Load closes the form when the cause list
            // is empty.
            cboMortalityCause.SelectedIndex = 0;
            txtPSDate.Clear();
            txtGrossWeight.Text = "0.00";
            txtUnit.Text = "";
            txtGrossWeight.Text = "0.00";
            // Resetting the button text returns the form to new-slip mode. validateForm,
            // saveTransaction, setComboBoxForLrBatchType, getLrBatch and getHeadCount all read
            // this mode.
            btnSave.Text = "SAVE";
            txtAgeGroup.Clear();
            dtpDate.Enabled = true;
            // MinDate is narrowed back to seven days before the value moves to MaxDate. MaxDate is
            // now unless a loaded record raised it.
            dtpDate.MinDate = DateTime.Now.AddDays(-7);
            dtpDate.Value = dtpDate.MaxDate;
        }


        /// <summary>
        /// This command retrieves all records in the database based on 
        /// the operator and order by condition orders 
        /// and displays the information accordingly on this form.
        /// If there is no record found of this transaction, it retrieves all records
        /// in the database again based on second given condition - orders passed 
        /// and order by passed.
        /// </summary>
        /// <param name="sender">something triggered the event</param>
        /// <param name="e">event arguments</param>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getPSTransaction(lblTransNum.Text, "DESC", "<");
            btnNext.Enabled = true;
        }


        /// <summary>
        /// Retrieves the transaction and populates the details on the form
        /// </summary>
        /// <param name="transNum">Transaction number</param>
        /// <param name="orderBy">ASC or DESC</param>
        /// <param name="operand">operator</param>
        private void getPSTransaction(String transNum, String orderBy, String operand)
        {
            // Loaded records may be older than the seven-day window, so the lower bound is widened
            // before their date is set. clearForm narrows it again.
            dtpDate.MinDate = DateTime.Now.AddYears(-250);
            transAdapter = new Inventory.Adapter.TransactionAdapter();
            // When no MS slips exist, nothing is loaded and the form stays as it is.
            if (transAdapter.checkTableIfHasRecord("sapp0 where transType in ('MS')"))
            {
                //update status of form
                commandMode = "Search";
                btnSave.Enabled = true;
                btnSave.Text = "UPDATE";
                btnNext.Enabled = true;

                adapterMortalitySlip = new Adapter.AdapterMortalitySlip();

                transaction = new Transaction.MortalitySlip();
                transaction.segment = new Systems.Setup.Class.Segment();
                transaction.bsegment = new Systems.Setup.Class.BusinessSegments();
                transaction.branch = new Systems.Setup.Class.Branch();
                transaction.paiwi = new Paiwi.Class.Paiwi();
                transaction.uom = new Inventory.Class.UnitOfMeasure();
                transaction.customer = new Customer.Class.Customers();
                transaction.customer.member = new Customer.Class.Member();
                transaction.customer.member.PersonName = new General_Information.Class.Name();
                transaction.customer.member.PersonAddress = new General_Information.Class.Address();

                // getMS replaces the objects built above, so none of their fields are carried
                // over.
                transaction = adapterMortalitySlip.getMS(transNum, orderBy, operand);
                // When no record exists in the requested direction, the lookup is repeated from an
                // empty number in ascending order with the same operand.
                if (transaction.transNum == 0)
                {
                    getPSTransaction("", "ASC", operand);
                }
                else
                {
                    cmbTranstype.Text = transaction.transType;
                    lblReference.Text = transaction.reference;
                    lblTransNum.Text = transaction.transNum.ToString();
                    txtMemberCode.Text = transaction.customer.member.MemberId;
                    lblMemberName.Text = transaction.customer.member.PersonName.FirstName;
                    // The mode is already "UPDATE", so the type list comes from getPaiwiLrTypeAll.
                    // The type must be set before getLrBatch, which reads it, and the batch only
                    // after its list is bound.
                    setComboBoxForLrBatchType();
                    cmblrType.Text = transaction.paiwi.type;
                    getLrBatch();
                    cmbBatch.Text = transaction.paiwi.batch;
                    // "{0:C}" applied to a string leaves it unchanged. "N" with the invariant
                    // culture gives two decimals and comma grouping, so 1234.5 becomes "1,234.50".
                    txtGrossWeight.Text = String.Format("{0:C}", transaction.weight.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    txtUnit.Text = transaction.uom.uomCode;
                    txtHeads.Text = transaction.numberOfHeads.ToString();
                    txtHeads.Tag = transaction.numberOfHeads.ToString();
                    // Zeroing both lets the heads limit in checkHeads pass for a loaded record. It
                    // stays that way until the heads field is left again and getHeadCount reloads
                    // the limit.
                    availableHeads = headcount = 0;
                    txtPigletSource.Text = transaction.pigletSource;
                    cboMortalityCause.Text = transaction.CauseOfMortality;
                    txtGrossWeight.Text = String.Format("{0:C}", transaction.grossWeight.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
                    txtRemarks.Text = transaction.remarks;
                    // MaxDate is raised first because setting a Value past MaxDate throws. Without
                    // this, a record dated after now could not be loaded.
                    if (transaction.transDate > dtpDate.MaxDate) dtpDate.MaxDate = transaction.transDate;
                    dtpDate.Value = transaction.transDate;
                    // Binding the slip dates fires cmbPSDate_SelectedIndexChanged, which computes
                    // age from dtpDate, so the date must already be set. The stored age then
                    // overwrites the computed one.
                    getPSDate();
                    cmbPSDate.Text = transaction.paiwi.PigletSlipDate.ToString();
                    txtAgeGroup.Text = transaction.paiwi.Age;
                    cboMortalityCause.Text = transaction.paiwi.CauseOfMortality;
                    txtRemarks.Enabled = true;
                    // A loaded record's date cannot be changed; clearForm enables it again.
                    dtpDate.Enabled = false;

                    if (transaction.transNum == 0)
                    {
                        btnCancel.Enabled = false;
                    }
                }
            }
        }


        private void setComboBoxForLrBatchType()
        {
            // UPDATE mode uses getPaiwiLrTypeAll and new mode uses getPaiwiLrType, both for the
            // member in txtMemberCode. No item is preselected in either case.
            if (btnSave.Text == "UPDATE")
            {
                cmblrType.DataSource = Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrTypeAll(txtMemberCode.Text);
                cmblrType.DisplayMember = "lrType";
                cmblrType.SelectedIndex = -1;
            }
            else
            {
                cmblrType.DataSource = Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrType(txtMemberCode.Text);
                cmblrType.DisplayMember = "lrType";
                cmblrType.SelectedIndex = -1;
            }            
        }


        /// <summary>
        /// Displays the lrType from lr batch selected by the user
        /// </summary>
        private void getLrType()
        {
            if (!string.IsNullOrEmpty(cmbBatch.Text))
            {
                cmblrType.DataSource = Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrType(txtMemberCode.Text, cmbBatch.Text);
                cmblrType.DisplayMember = "lrType";
                cmblrType.SelectedIndex = -1;
            }
        }


        /// <summary>
        /// This command retrieves all records in the database based on the operator and order by condition
        /// and displays the information accordingly on this form.
        /// If there is no record found of this transaction, it retrieves all records in the database again 
        /// based on second given condition - orders passed and order by passed.
        /// </summary>
        /// <param name="sender">something triggered the event</param>
        /// <param name="e">event arguments</param>
        public void btnNext_Click(object sender, EventArgs e)
        {

            if (lblTransNum.Text != "")
            {
                // int.Parse normalises the label text and throws if it is not a number.
                getPSTransaction(int.Parse(lblTransNum.Text).ToString(), "ASC", ">");
            }
            else
            {
                // With no current record, next falls back to the previous-record lookup from an
                // empty number.
                this.btnPrev_Click(sender, e);
            }
        }


        private void cmbBatch_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }




        private void txtWeight_Leave(object sender, EventArgs e)
        {
            // Empty or non-numeric text becomes "0.00", which checkWeight then rejects.
            if (!string.IsNullOrEmpty(txtGrossWeight.Text) && checkIfNumeric(txtGrossWeight.Text))
            {
                txtGrossWeight.Text = convertToTwoDecimal(decimal.Parse(txtGrossWeight.Text));
            }
            else
            {
                txtGrossWeight.Text = "0.00";
            }
        }

        private string convertToTwoDecimal(decimal number)
        {
            // The output matches the load format: 1234.5 becomes "1,234.50", and the currency
            // format has no effect on a string.
            return String.Format("{0:C}", number.ToString("N", System.Globalization.CultureInfo.InvariantCulture));
        }

        private void txtGrossWeight_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtGrossWeight.Text) && checkIfNumeric(txtGrossWeight.Text))
            {
                txtGrossWeight.Text = convertToTwoDecimal(decimal.Parse(txtGrossWeight.Text));
            }
            else
            {
                txtGrossWeight.Text = "0.00";
            }
        }

        private void txtHeads_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtHeads.Text, sender, e);
        }

        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtGrossWeight.Text, sender, e);
        }

        private void txtGrossWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(txtGrossWeight.Text, sender, e);
        }

        private void allowNumbersOnly(String text, object sender, KeyPressEventArgs e)
        {
            // Digits, control keys such as backspace, and '.' pass. The second check tests the
            // text before this key, so a second '.' is refused.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.'
                && text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtMemberCode_Leave(object sender, EventArgs e)
        {
            // A single character does not start a lookup. Two or more do, which may open the
            // customer browser.
            if (txtMemberCode.Text.Trim().Length > 1) getCustomer(txtMemberCode.Text);
        }

        private void cmblrType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            getLrBatch();
        }

        private void getLrBatch()
        {
            // Without a type no batch list is loaded, and the previous list stays bound.
            if (!string.IsNullOrEmpty(cmblrType.Text))
            {
                // The same split as in setComboBoxForLrBatchType: UPDATE mode lists from
                // getPaiwiLrBatchAll, new mode from getPaiwiLrBatch. Both need the member and the
                // type.
                if (btnSave.Text == "UPDATE")
                {
                    cmbBatch.DataSource = Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrBatchAll(txtMemberCode.Text, cmblrType.Text);
                    cmbBatch.DisplayMember = "lrBatch";
                    cmbBatch.SelectedIndex = -1;
                }
                else
                {
                    cmbBatch.DataSource = Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrBatch(txtMemberCode.Text, cmblrType.Text);
                    cmbBatch.DisplayMember = "lrBatch";
                    cmbBatch.SelectedIndex = -1;
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void cmbBatch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Errors from loading slip dates are shown to the user instead of escaping the
                // event handler.
                getPSDate();
            }
            catch(Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void getPSDate()
        {
            adapterMortalitySlip = new Adapter.AdapterMortalitySlip();
             pigletDates = new List<Sales.Paiwi.Transaction.PaiwiTransaction>();
            // Dates are listed as yyyy-MM-dd strings, and cmbPSDate_SelectedIndexChanged matches
            // on that same format to find the piglet source. An empty result clears slip date,
            // source and age.
            pigletDates = adapterMortalitySlip.GetPigletSlipDetails(cmbBatch.Text, txtMemberCode.Text, cmblrType.Text);
            //Set Piglet Slip Date
            if(pigletDates.Count>0)
            {
                var Slipdate = pigletDates.Select(n => n.transDate.ToString("yyyy-MM-dd")).ToList();
                // Binding selects the first date and fires SelectedIndexChanged, which fills
                // source and age.
                cmbPSDate.DataSource = Slipdate;
            }
            else
            {
                cmbPSDate.DataSource = null;
                cmbPSDate.Text = "";
                txtPigletSource.Text = "";
                txtAgeGroup.Clear();
            }
           
        }
       

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        Sales.Paiwi.Adapter.AdapterWeightSlip adapterWeightSlip;
        private void txtHeads_Leave(object sender, EventArgs e)
        {
            getHeadCount();
        }

        private void getHeadCount()
        {
            availableHeads = 0;
            // Heads text that does not parse counts as 0.
            decimal.TryParse(txtHeads.Text, out headcount);
            adapterWeightSlip = new Adapter.AdapterWeightSlip();
            if (btnSave.Text == "SAVE")
            {
                availableHeads = adapterWeightSlip.getHeads(txtMemberCode.Text, cmblrType.Text, cmbBatch.Text);
            }
            else
            {
                // For an update, the current transaction number is passed along with member, type
                // and batch.
                availableHeads = adapterWeightSlip.getHeadsUpdate(txtMemberCode.Text, cmblrType.Text, cmbBatch.Text, lblTransNum.Text);
            }
            // The warning only informs; checkHeads blocks the save while the count exceeds the
            // limit.
            if (availableHeads < headcount)
            {
                MetroFramework.MetroMessageBox.Show(this, string.Format("You can only add a maximum quantity of {0} heads.",availableHeads), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void cmbBatch_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbPSDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FirstOrDefault gives null when no slip has the chosen date.
            txtPigletSource.Text= pigletDates.Where(k => k.transDate.ToString("yyyy-MM-dd") == cmbPSDate.Text).Select(d => d.pigletSource).FirstOrDefault();
            // Age is whole days from the slip date to the transaction date. A slip 10 days before
            // dtpDate gives "10"; a slip dated after it gives a negative number.
            if(cmbPSDate.Text != "")
            txtAgeGroup.Text = (this.dtpDate.Value.Date-Convert.ToDateTime(cmbPSDate.Text)).TotalDays.ToString();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btnEdit = new MetroFramework.Controls.MetroButton();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnPrev = new MetroFramework.Controls.MetroButton();
            this.btnNext = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.txtRemarks = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
            this.txtMemberCode = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.cmblrType = new MetroFramework.Controls.MetroComboBox();
            this.cmbBatch = new MetroFramework.Controls.MetroComboBox();
            this.lblReference = new MetroFramework.Controls.MetroLabel();
            this.lblTransNum = new MetroFramework.Controls.MetroLabel();
            this.lblPigletSource = new MetroFramework.Controls.MetroLabel();
            this.lblUnit = new MetroFramework.Controls.MetroLabel();
            this.txtUnit = new MetroFramework.Controls.MetroTextBox();
            this.lblGweight = new MetroFramework.Controls.MetroLabel();
            this.txtGrossWeight = new MetroFramework.Controls.MetroTextBox();
            this.lblHeads = new MetroFramework.Controls.MetroLabel();
            this.txtHeads = new MetroFramework.Controls.MetroTextBox();
            this.lblMemberName = new MetroFramework.Controls.MetroLabel();
            this.lblName = new MetroFramework.Controls.MetroLabel();
            this.lblIRreference = new MetroFramework.Controls.MetroLabel();
            this.lblLrType = new MetroFramework.Controls.MetroLabel();
            this.lblMemberCode = new MetroFramework.Controls.MetroLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.lblCause = new MetroFramework.Controls.MetroLabel();
            this.cboMortalityCause = new MetroFramework.Controls.MetroComboBox();
            this.cboPigletSource = new MetroFramework.Controls.MetroComboBox();
            this.txtPSDate = new MetroFramework.Controls.MetroTextBox();
            this.lblPSDate = new MetroFramework.Controls.MetroLabel();
            this.lblAgeGroup = new MetroFramework.Controls.MetroLabel();
            this.txtAgeGroup = new MetroFramework.Controls.MetroTextBox();
            this.cmbPSDate = new MetroFramework.Controls.MetroComboBox();
            this.txtPigletSource = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel24
            // 
            this.metroLabel24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel24.Location = new System.Drawing.Point(23, 65);
            this.metroLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(1011, 2);
            this.metroLabel24.Style = MetroFramework.MetroColorStyle.White;
            this.metroLabel24.TabIndex = 1096;
            // 
            // metroLabel23
            // 
            this.metroLabel23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel23.Location = new System.Drawing.Point(793, 74);
            this.metroLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(3, 353);
            this.metroLabel23.TabIndex = 1095;
            // 
            // metroLabel22
            // 
            this.metroLabel22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabel22.Location = new System.Drawing.Point(385, 73);
            this.metroLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(3, 353);
            this.metroLabel22.Style = MetroFramework.MetroColorStyle.White;
            this.metroLabel22.TabIndex = 1094;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btnEdit);
            this.metroPanel2.Controls.Add(this.btnPrint);
            this.metroPanel2.Controls.Add(this.btnCancel);
            this.metroPanel2.Controls.Add(this.btnPrev);
            this.metroPanel2.Controls.Add(this.btnNext);
            this.metroPanel2.Controls.Add(this.btnNew);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 12;
            this.metroPanel2.Location = new System.Drawing.Point(785, 362);
            this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(307, 100);
            this.metroPanel2.TabIndex = 1093;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 13;
            this.metroPanel2.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEdit.Location = new System.Drawing.Point(233, 4);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(63, 41);
            this.btnEdit.TabIndex = 61;
            this.btnEdit.Text = "EDIT";
            this.btnEdit.UseSelectable = true;
            this.btnEdit.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(137, 52);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(88, 41);
            this.btnPrint.TabIndex = 60;
            this.btnPrint.Text = "PRINT";
            this.btnPrint.UseSelectable = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(15, 52);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 41);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseSelectable = true;
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrev.Location = new System.Drawing.Point(15, 4);
            this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(52, 41);
            this.btnPrev.TabIndex = 14;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseSelectable = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Location = new System.Drawing.Point(77, 4);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(52, 41);
            this.btnNext.TabIndex = 57;
            this.btnNext.Text = "->";
            this.btnNext.UseSelectable = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNew.Location = new System.Drawing.Point(137, 4);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 41);
            this.btnNew.TabIndex = 59;
            this.btnNew.Text = "NEW";
            this.btnNew.UseSelectable = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.Location = new System.Drawing.Point(848, 497);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 41);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel21
            // 
            this.metroLabel21.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(21, 417);
            this.metroLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(62, 20);
            this.metroLabel21.TabIndex = 1092;
            this.metroLabel21.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemarks.CustomButton.Image = null;
            this.txtRemarks.CustomButton.Location = new System.Drawing.Point(629, 1);
            this.txtRemarks.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.CustomButton.Name = "";
            this.txtRemarks.CustomButton.Size = new System.Drawing.Size(89, 89);
            this.txtRemarks.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRemarks.CustomButton.TabIndex = 1;
            this.txtRemarks.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRemarks.CustomButton.UseSelectable = true;
            this.txtRemarks.CustomButton.Visible = false;
            this.txtRemarks.Lines = new string[0];
            this.txtRemarks.Location = new System.Drawing.Point(21, 447);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 1000;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.PasswordChar = '\0';
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRemarks.SelectedText = "";
            this.txtRemarks.SelectionLength = 0;
            this.txtRemarks.SelectionStart = 0;
            this.txtRemarks.ShortcutsEnabled = true;
            this.txtRemarks.Size = new System.Drawing.Size(719, 91);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.UseSelectable = true;
            this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel14
            // 
            this.metroLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(23, 106);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(73, 20);
            this.metroLabel14.TabIndex = 1081;
            this.metroLabel14.Text = "Reference";
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroLabel15
            // 
            this.metroLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(776, 37);
            this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(41, 20);
            this.metroLabel15.TabIndex = 1080;
            this.metroLabel15.Text = "Date:";
            // 
            // dtpDate
            // 
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(873, 30);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(157, 30);
            this.dtpDate.TabIndex = 1076;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(811, 74);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 20);
            this.lblStatus.TabIndex = 1075;
            this.lblStatus.Text = "Status :";
            // 
            // cmbTranstype
            // 
            this.cmbTranstype.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbTranstype.Enabled = false;
            this.cmbTranstype.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbTranstype.FormattingEnabled = true;
            this.cmbTranstype.ItemHeight = 21;
            this.cmbTranstype.Items.AddRange(new object[] {
            "Mortality Slip"});
            this.cmbTranstype.Location = new System.Drawing.Point(169, 142);
            this.cmbTranstype.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTranstype.Name = "cmbTranstype";
            this.cmbTranstype.Size = new System.Drawing.Size(200, 27);
            this.cmbTranstype.TabIndex = 1;
            this.cmbTranstype.UseSelectable = true;
            // 
            // txtMemberCode
            // 
            this.txtMemberCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMemberCode.CustomButton.Image = null;
            this.txtMemberCode.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtMemberCode.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberCode.CustomButton.Name = "";
            this.txtMemberCode.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtMemberCode.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMemberCode.CustomButton.TabIndex = 1;
            this.txtMemberCode.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMemberCode.CustomButton.UseSelectable = true;
            this.txtMemberCode.CustomButton.Visible = false;
            this.txtMemberCode.Lines = new string[0];
            this.txtMemberCode.Location = new System.Drawing.Point(169, 178);
            this.txtMemberCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtMemberCode.MaxLength = 20;
            this.txtMemberCode.Name = "txtMemberCode";
            this.txtMemberCode.PasswordChar = '\0';
            this.txtMemberCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMemberCode.SelectedText = "";
            this.txtMemberCode.SelectionLength = 0;
            this.txtMemberCode.SelectionStart = 0;
            this.txtMemberCode.ShortcutsEnabled = true;
            this.txtMemberCode.Size = new System.Drawing.Size(201, 28);
            this.txtMemberCode.TabIndex = 2;
            this.txtMemberCode.UseSelectable = true;
            this.txtMemberCode.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtMemberCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberCode.Leave += new System.EventHandler(this.txtMemberCode_Leave);
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(23, 142);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(39, 20);
            this.metroLabel5.TabIndex = 1069;
            this.metroLabel5.Text = "Type";
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 74);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(111, 20);
            this.metroLabel4.TabIndex = 1068;
            this.metroLabel4.Text = "Transaction No. :";
            // 
            // cmblrType
            // 
            this.cmblrType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmblrType.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmblrType.FormattingEnabled = true;
            this.cmblrType.ItemHeight = 21;
            this.cmblrType.Location = new System.Drawing.Point(169, 286);
            this.cmblrType.Margin = new System.Windows.Forms.Padding(4);
            this.cmblrType.Name = "cmblrType";
            this.cmblrType.Size = new System.Drawing.Size(200, 27);
            this.cmblrType.TabIndex = 3;
            this.cmblrType.UseSelectable = true;
            this.cmblrType.SelectionChangeCommitted += new System.EventHandler(this.cmblrType_SelectionChangeCommitted);
            // 
            // cmbBatch
            // 
            this.cmbBatch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBatch.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbBatch.FormattingEnabled = true;
            this.cmbBatch.ItemHeight = 21;
            this.cmbBatch.Location = new System.Drawing.Point(169, 324);
            this.cmbBatch.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBatch.Name = "cmbBatch";
            this.cmbBatch.Size = new System.Drawing.Size(200, 27);
            this.cmbBatch.TabIndex = 4;
            this.cmbBatch.UseSelectable = true;
            this.cmbBatch.SelectedIndexChanged += new System.EventHandler(this.cmbBatch_SelectedIndexChanged);
            this.cmbBatch.SelectionChangeCommitted += new System.EventHandler(this.cmbBatch_SelectionChangeCommitted);
            this.cmbBatch.SelectedValueChanged += new System.EventHandler(this.cmbBatch_SelectedValueChanged);
            // 
            // lblReference
            // 
            this.lblReference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(169, 111);
            this.lblReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(15, 20);
            this.lblReference.TabIndex = 1102;
            this.lblReference.Text = "-";
            this.lblReference.UseCustomForeColor = true;
            // 
            // lblTransNum
            // 
            this.lblTransNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTransNum.AutoSize = true;
            this.lblTransNum.Location = new System.Drawing.Point(169, 74);
            this.lblTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTransNum.Name = "lblTransNum";
            this.lblTransNum.Size = new System.Drawing.Size(0, 0);
            this.lblTransNum.TabIndex = 1103;
            this.lblTransNum.UseCustomForeColor = true;
            // 
            // lblPigletSource
            // 
            this.lblPigletSource.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPigletSource.AutoSize = true;
            this.lblPigletSource.Location = new System.Drawing.Point(396, 183);
            this.lblPigletSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPigletSource.Name = "lblPigletSource";
            this.lblPigletSource.Size = new System.Drawing.Size(97, 20);
            this.lblPigletSource.TabIndex = 1147;
            this.lblPigletSource.Text = "Piglet Source :";
            this.lblPigletSource.UseCustomBackColor = true;
            this.lblPigletSource.UseCustomForeColor = true;
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(396, 147);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(41, 20);
            this.lblUnit.TabIndex = 1142;
            this.lblUnit.Text = "Unit :";
            this.lblUnit.UseCustomBackColor = true;
            this.lblUnit.UseCustomForeColor = true;
            // 
            // txtUnit
            // 
            this.txtUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUnit.CustomButton.Image = null;
            this.txtUnit.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtUnit.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnit.CustomButton.Name = "";
            this.txtUnit.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtUnit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtUnit.CustomButton.TabIndex = 1;
            this.txtUnit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtUnit.CustomButton.UseSelectable = true;
            this.txtUnit.CustomButton.Visible = false;
            this.txtUnit.Lines = new string[] {
        "Head"};
            this.txtUnit.Location = new System.Drawing.Point(563, 147);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnit.MaxLength = 10;
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.PasswordChar = '\0';
            this.txtUnit.ReadOnly = true;
            this.txtUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUnit.SelectedText = "";
            this.txtUnit.SelectionLength = 0;
            this.txtUnit.SelectionStart = 0;
            this.txtUnit.ShortcutsEnabled = true;
            this.txtUnit.Size = new System.Drawing.Size(201, 28);
            this.txtUnit.TabIndex = 7;
            this.txtUnit.Text = "Head";
            this.txtUnit.UseSelectable = true;
            this.txtUnit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtUnit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblGweight
            // 
            this.lblGweight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGweight.AutoSize = true;
            this.lblGweight.Location = new System.Drawing.Point(396, 111);
            this.lblGweight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGweight.Name = "lblGweight";
            this.lblGweight.Size = new System.Drawing.Size(98, 20);
            this.lblGweight.TabIndex = 1141;
            this.lblGweight.Text = "Gross Weight :";
            this.lblGweight.UseCustomBackColor = true;
            this.lblGweight.UseCustomForeColor = true;
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGrossWeight.CustomButton.Image = null;
            this.txtGrossWeight.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtGrossWeight.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrossWeight.CustomButton.Name = "";
            this.txtGrossWeight.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtGrossWeight.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtGrossWeight.CustomButton.TabIndex = 1;
            this.txtGrossWeight.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtGrossWeight.CustomButton.UseSelectable = true;
            this.txtGrossWeight.CustomButton.Visible = false;
            this.txtGrossWeight.Lines = new string[] {
        "0.00"};
            this.txtGrossWeight.Location = new System.Drawing.Point(563, 111);
            this.txtGrossWeight.Margin = new System.Windows.Forms.Padding(4);
            this.txtGrossWeight.MaxLength = 10;
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.PasswordChar = '\0';
            this.txtGrossWeight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtGrossWeight.SelectedText = "";
            this.txtGrossWeight.SelectionLength = 0;
            this.txtGrossWeight.SelectionStart = 0;
            this.txtGrossWeight.ShortcutsEnabled = true;
            this.txtGrossWeight.Size = new System.Drawing.Size(201, 28);
            this.txtGrossWeight.TabIndex = 6;
            this.txtGrossWeight.Text = "0.00";
            this.txtGrossWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossWeight.UseSelectable = true;
            this.txtGrossWeight.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtGrossWeight.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtGrossWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWeight_KeyPress);
            this.txtGrossWeight.Leave += new System.EventHandler(this.txtWeight_Leave);
            // 
            // lblHeads
            // 
            this.lblHeads.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblHeads.AutoSize = true;
            this.lblHeads.Location = new System.Drawing.Point(396, 79);
            this.lblHeads.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeads.Name = "lblHeads";
            this.lblHeads.Size = new System.Drawing.Size(90, 20);
            this.lblHeads.TabIndex = 1140;
            this.lblHeads.Text = "No. of Heads";
            this.lblHeads.UseCustomBackColor = true;
            this.lblHeads.UseCustomForeColor = true;
            // 
            // txtHeads
            // 
            this.txtHeads.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtHeads.CustomButton.Image = null;
            this.txtHeads.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtHeads.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeads.CustomButton.Name = "";
            this.txtHeads.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtHeads.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHeads.CustomButton.TabIndex = 1;
            this.txtHeads.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHeads.CustomButton.UseSelectable = true;
            this.txtHeads.CustomButton.Visible = false;
            this.txtHeads.Lines = new string[] {
        "0"};
            this.txtHeads.Location = new System.Drawing.Point(563, 79);
            this.txtHeads.Margin = new System.Windows.Forms.Padding(4);
            this.txtHeads.MaxLength = 10;
            this.txtHeads.Name = "txtHeads";
            this.txtHeads.PasswordChar = '\0';
            this.txtHeads.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeads.SelectedText = "";
            this.txtHeads.SelectionLength = 0;
            this.txtHeads.SelectionStart = 0;
            this.txtHeads.ShortcutsEnabled = true;
            this.txtHeads.Size = new System.Drawing.Size(201, 28);
            this.txtHeads.TabIndex = 5;
            this.txtHeads.Tag = "0";
            this.txtHeads.Text = "0";
            this.txtHeads.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeads.UseSelectable = true;
            this.txtHeads.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtHeads.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtHeads.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHeads_KeyPress);
            this.txtHeads.Leave += new System.EventHandler(this.txtHeads_Leave);
            // 
            // lblMemberName
            // 
            this.lblMemberName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMemberName.Location = new System.Drawing.Point(169, 215);
            this.lblMemberName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(200, 67);
            this.lblMemberName.TabIndex = 1130;
            this.lblMemberName.Text = "-";
            this.lblMemberName.WrapToLine = true;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(23, 215);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 20);
            this.lblName.TabIndex = 1129;
            this.lblName.Text = "Name :";
            this.lblName.UseCustomBackColor = true;
            this.lblName.UseCustomForeColor = true;
            // 
            // lblIRreference
            // 
            this.lblIRreference.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblIRreference.AutoSize = true;
            this.lblIRreference.Location = new System.Drawing.Point(23, 325);
            this.lblIRreference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIRreference.Name = "lblIRreference";
            this.lblIRreference.Size = new System.Drawing.Size(77, 20);
            this.lblIRreference.TabIndex = 1128;
            this.lblIRreference.Text = "Paiwi Batch";
            this.lblIRreference.UseCustomBackColor = true;
            this.lblIRreference.UseCustomForeColor = true;
            // 
            // lblLrType
            // 
            this.lblLrType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLrType.AutoSize = true;
            this.lblLrType.Location = new System.Drawing.Point(23, 286);
            this.lblLrType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLrType.Name = "lblLrType";
            this.lblLrType.Size = new System.Drawing.Size(73, 20);
            this.lblLrType.TabIndex = 1127;
            this.lblLrType.Text = "Paiwi Type";
            this.lblLrType.UseCustomBackColor = true;
            this.lblLrType.UseCustomForeColor = true;
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.Location = new System.Drawing.Point(23, 183);
            this.lblMemberCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(102, 20);
            this.lblMemberCode.TabIndex = 1126;
            this.lblMemberCode.Text = "Member Code:";
            this.lblMemberCode.UseCustomBackColor = true;
            this.lblMemberCode.UseCustomForeColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnClose.Location = new System.Drawing.Point(979, 497);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 41);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCause
            // 
            this.lblCause.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCause.AutoSize = true;
            this.lblCause.Location = new System.Drawing.Point(396, 219);
            this.lblCause.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCause.Name = "lblCause";
            this.lblCause.Size = new System.Drawing.Size(124, 20);
            this.lblCause.TabIndex = 1151;
            this.lblCause.Text = "Cause of Mortality:";
            this.lblCause.UseCustomBackColor = true;
            this.lblCause.UseCustomForeColor = true;
            // 
            // cboMortalityCause
            // 
            this.cboMortalityCause.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboMortalityCause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboMortalityCause.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboMortalityCause.FormattingEnabled = true;
            this.cboMortalityCause.ItemHeight = 21;
            this.cboMortalityCause.Location = new System.Drawing.Point(564, 219);
            this.cboMortalityCause.Margin = new System.Windows.Forms.Padding(4);
            this.cboMortalityCause.Name = "cboMortalityCause";
            this.cboMortalityCause.Size = new System.Drawing.Size(200, 27);
            this.cboMortalityCause.TabIndex = 9;
            this.cboMortalityCause.UseSelectable = true;
            // 
            // cboPigletSource
            // 
            this.cboPigletSource.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboPigletSource.Enabled = false;
            this.cboPigletSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPigletSource.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboPigletSource.FormattingEnabled = true;
            this.cboPigletSource.ItemHeight = 21;
            this.cboPigletSource.Location = new System.Drawing.Point(810, 184);
            this.cboPigletSource.Margin = new System.Windows.Forms.Padding(4);
            this.cboPigletSource.Name = "cboPigletSource";
            this.cboPigletSource.Size = new System.Drawing.Size(200, 27);
            this.cboPigletSource.TabIndex = 8;
            this.cboPigletSource.UseSelectable = true;
            this.cboPigletSource.Visible = false;
            // 
            // txtPSDate
            // 
            this.txtPSDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPSDate.CustomButton.Image = null;
            this.txtPSDate.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtPSDate.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPSDate.CustomButton.Name = "";
            this.txtPSDate.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPSDate.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPSDate.CustomButton.TabIndex = 1;
            this.txtPSDate.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPSDate.CustomButton.UseSelectable = true;
            this.txtPSDate.CustomButton.Visible = false;
            this.txtPSDate.Enabled = false;
            this.txtPSDate.Lines = new string[0];
            this.txtPSDate.Location = new System.Drawing.Point(396, 362);
            this.txtPSDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtPSDate.MaxLength = 10;
            this.txtPSDate.Name = "txtPSDate";
            this.txtPSDate.PasswordChar = '\0';
            this.txtPSDate.ReadOnly = true;
            this.txtPSDate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPSDate.SelectedText = "";
            this.txtPSDate.SelectionLength = 0;
            this.txtPSDate.SelectionStart = 0;
            this.txtPSDate.ShortcutsEnabled = true;
            this.txtPSDate.Size = new System.Drawing.Size(201, 28);
            this.txtPSDate.TabIndex = 1153;
            this.txtPSDate.TabStop = false;
            this.txtPSDate.Tag = "0";
            this.txtPSDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPSDate.UseSelectable = true;
            this.txtPSDate.Visible = false;
            this.txtPSDate.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPSDate.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblPSDate
            // 
            this.lblPSDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPSDate.AutoSize = true;
            this.lblPSDate.Location = new System.Drawing.Point(25, 363);
            this.lblPSDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPSDate.Name = "lblPSDate";
            this.lblPSDate.Size = new System.Drawing.Size(101, 20);
            this.lblPSDate.TabIndex = 1154;
            this.lblPSDate.Text = "Piglet Slip Date";
            this.lblPSDate.UseCustomBackColor = true;
            this.lblPSDate.UseCustomForeColor = true;
            // 
            // lblAgeGroup
            // 
            this.lblAgeGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAgeGroup.AutoSize = true;
            this.lblAgeGroup.Location = new System.Drawing.Point(396, 254);
            this.lblAgeGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAgeGroup.Name = "lblAgeGroup";
            this.lblAgeGroup.Size = new System.Drawing.Size(80, 20);
            this.lblAgeGroup.TabIndex = 1156;
            this.lblAgeGroup.Text = "Age Group:";
            this.lblAgeGroup.UseCustomBackColor = true;
            this.lblAgeGroup.UseCustomForeColor = true;
            // 
            // txtAgeGroup
            // 
            this.txtAgeGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAgeGroup.CustomButton.Image = null;
            this.txtAgeGroup.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtAgeGroup.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtAgeGroup.CustomButton.Name = "";
            this.txtAgeGroup.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtAgeGroup.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAgeGroup.CustomButton.TabIndex = 1;
            this.txtAgeGroup.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAgeGroup.CustomButton.UseSelectable = true;
            this.txtAgeGroup.CustomButton.Visible = false;
            this.txtAgeGroup.Lines = new string[0];
            this.txtAgeGroup.Location = new System.Drawing.Point(564, 254);
            this.txtAgeGroup.Margin = new System.Windows.Forms.Padding(4);
            this.txtAgeGroup.MaxLength = 10;
            this.txtAgeGroup.Name = "txtAgeGroup";
            this.txtAgeGroup.PasswordChar = '\0';
            this.txtAgeGroup.ReadOnly = true;
            this.txtAgeGroup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAgeGroup.SelectedText = "";
            this.txtAgeGroup.SelectionLength = 0;
            this.txtAgeGroup.SelectionStart = 0;
            this.txtAgeGroup.ShortcutsEnabled = true;
            this.txtAgeGroup.Size = new System.Drawing.Size(201, 28);
            this.txtAgeGroup.TabIndex = 10;
            this.txtAgeGroup.TabStop = false;
            this.txtAgeGroup.Tag = "0";
            this.txtAgeGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgeGroup.UseSelectable = true;
            this.txtAgeGroup.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtAgeGroup.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // cmbPSDate
            // 
            this.cmbPSDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbPSDate.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cmbPSDate.FormattingEnabled = true;
            this.cmbPSDate.ItemHeight = 21;
            this.cmbPSDate.Location = new System.Drawing.Point(169, 362);
            this.cmbPSDate.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPSDate.Name = "cmbPSDate";
            this.cmbPSDate.Size = new System.Drawing.Size(200, 27);
            this.cmbPSDate.TabIndex = 1157;
            this.cmbPSDate.UseSelectable = true;
            this.cmbPSDate.SelectedIndexChanged += new System.EventHandler(this.cmbPSDate_SelectedIndexChanged);
            // 
            // txtPigletSource
            // 
            this.txtPigletSource.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPigletSource.CustomButton.Image = null;
            this.txtPigletSource.CustomButton.Location = new System.Drawing.Point(175, 2);
            this.txtPigletSource.CustomButton.Margin = new System.Windows.Forms.Padding(4);
            this.txtPigletSource.CustomButton.Name = "";
            this.txtPigletSource.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtPigletSource.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPigletSource.CustomButton.TabIndex = 1;
            this.txtPigletSource.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPigletSource.CustomButton.UseSelectable = true;
            this.txtPigletSource.CustomButton.Visible = false;
            this.txtPigletSource.Lines = new string[0];
            this.txtPigletSource.Location = new System.Drawing.Point(563, 183);
            this.txtPigletSource.Margin = new System.Windows.Forms.Padding(4);
            this.txtPigletSource.MaxLength = 10;
            this.txtPigletSource.Name = "txtPigletSource";
            this.txtPigletSource.PasswordChar = '\0';
            this.txtPigletSource.ReadOnly = true;
            this.txtPigletSource.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPigletSource.SelectedText = "";
            this.txtPigletSource.SelectionLength = 0;
            this.txtPigletSource.SelectionStart = 0;
            this.txtPigletSource.ShortcutsEnabled = true;
            this.txtPigletSource.Size = new System.Drawing.Size(201, 28);
            this.txtPigletSource.TabIndex = 1158;
            this.txtPigletSource.TabStop = false;
            this.txtPigletSource.Tag = "0";
            this.txtPigletSource.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPigletSource.UseSelectable = true;
            this.txtPigletSource.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtPigletSource.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // frmMortalitySlip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 567);
            this.Controls.Add(this.txtPigletSource);
            this.Controls.Add(this.cmbPSDate);
            this.Controls.Add(this.txtAgeGroup);
            this.Controls.Add(this.lblAgeGroup);
            this.Controls.Add(this.lblPSDate);
            this.Controls.Add(this.txtPSDate);
            this.Controls.Add(this.cboPigletSource);
            this.Controls.Add(this.lblCause);
            this.Controls.Add(this.cboMortalityCause);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblPigletSource);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.lblGweight);
            this.Controls.Add(this.txtGrossWeight);
            this.Controls.Add(this.lblHeads);
            this.Controls.Add(this.txtHeads);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblIRreference);
            this.Controls.Add(this.lblLrType);
            this.Controls.Add(this.lblMemberCode);
            this.Controls.Add(this.lblTransNum);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.cmblrType);
            this.Controls.Add(this.cmbBatch);
            this.Controls.Add(this.metroLabel24);
            this.Controls.Add(this.metroLabel23);
            this.Controls.Add(this.metroLabel22);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.metroLabel21);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbTranstype);
            this.Controls.Add(this.txtMemberCode);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel4);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(1100, 567);
            this.MinimumSize = new System.Drawing.Size(1100, 567);
            this.Name = "frmMortalitySlip";
            this.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Mortality Slip";
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.Load += new System.EventHandler(this.frmMortalitySlip_Load);
            this.metroPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroButton btnEdit;
        private MetroFramework.Controls.MetroButton btnPrint;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnPrev;
        private MetroFramework.Controls.MetroButton btnNext;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroTextBox txtRemarks;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroComboBox cmbTranstype;
        private MetroFramework.Controls.MetroTextBox txtMemberCode;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox cmblrType;
        private MetroFramework.Controls.MetroComboBox cmbBatch;
        private MetroFramework.Controls.MetroLabel lblReference;
        private MetroFramework.Controls.MetroLabel lblTransNum;
        private MetroFramework.Controls.MetroLabel lblPigletSource;
        private MetroFramework.Controls.MetroLabel lblUnit;
        private MetroFramework.Controls.MetroTextBox txtUnit;
        private MetroFramework.Controls.MetroLabel lblGweight;
        private MetroFramework.Controls.MetroTextBox txtGrossWeight;
        private MetroFramework.Controls.MetroLabel lblHeads;
        private MetroFramework.Controls.MetroTextBox txtHeads;
        private MetroFramework.Controls.MetroLabel lblMemberName;
        private MetroFramework.Controls.MetroLabel lblName;
        private MetroFramework.Controls.MetroLabel lblIRreference;
        private MetroFramework.Controls.MetroLabel lblLrType;
        private MetroFramework.Controls.MetroLabel lblMemberCode;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroLabel lblCause;
        private MetroFramework.Controls.MetroComboBox cboMortalityCause;
        private MetroFramework.Controls.MetroComboBox cboPigletSource;
        private MetroFramework.Controls.MetroTextBox txtPSDate;
        private MetroFramework.Controls.MetroLabel lblPSDate;
        private MetroFramework.Controls.MetroLabel lblAgeGroup;
        private MetroFramework.Controls.MetroTextBox txtAgeGroup;
        private MetroFramework.Controls.MetroComboBox cmbPSDate;
        private MetroFramework.Controls.MetroTextBox txtPigletSource;
    }
}
