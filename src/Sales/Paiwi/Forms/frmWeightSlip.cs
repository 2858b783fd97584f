/*
 * Records weight slips for Paiwi batches. The member and hauler are looked up through
 * AdapterWeightSlip, and the Paiwi type and batch combos are filled from AdapterPaiwi. Gross
 * sales, pen fee, commission, net sales and development fund are computed from the heads, weights
 * and prices typed in, and a WeightSlip built from the boxes is handed to the adapter to register
 * or update. The caption of btnSave doubles as the mode: "SAVE" means a new slip, "UPDATE" means
 * one loaded by the previous/next buttons, and several lookups pick a different adapter call by
 * it. Amounts are kept only as formatted text in the boxes and are parsed back whenever they are
 * computed or saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARVEREL.Sales.Paiwi.Adapter;
using GARVEREL.Sales.Paiwi.Transaction;
using System.Globalization;
using GARVEREL.Global.Forms;
using Garverel.Global;
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Sales.Paiwi.Class;
using MetroFramework;
using GARVEREL.Customer.Forms;
namespace GARVEREL.Sales.Paiwi.Forms
{
    public partial class frmWeightSlip : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set to "Search" when a saved slip is loaded. The save and lookup paths decide their mode
        /// by btnSave.Text instead.
        /// </summary>
        string commandMode = "New";
        string module = "Paiwi";
        /// <summary>
        /// Key passed to Roles.getAccessForForm and to frmAuthorization, so permissions are looked
        /// up under this exact string.
        /// </summary>
        string formName = "frmWeightSlip";

        CustomerAdapter customerAdapter;
        Customers customerInfo;
        AdapterWeightSlip adapterWeightSlip;
        /// <summary>
        /// Created in the constructor and used as the owner of most message boxes; the rest are
        /// owned by this form.
        /// </summary>
        Form2 mainForm;
        WeightSlip transaction;
        Reference reference;
        TransactionAdapter transAdapter;
        frmAuthorization authorization;
        AdapterPaiwi paiwiAdapter;
        frmCustomerBrowser cust;

        /// <summary>
        /// Copied from the logged-in company by setDefaultValues. The segment, business segment and
        /// branch codes are written into every slip that saveTransaction builds.
        /// </summary>
        string segmentCode, bsegmentCode, branchCode,warehouseCode;
        bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize, canBackDate;

        /// <summary>
        /// availableHeads is set by getHeadCount from the adapter, and headcount is set from the
        /// heads box when that box is left. Both start at 0, so checkHeads' comparison passes until
        /// the box has been left once. Example: adapter returns 8 and the user types 10, so
        /// checkHeads fails.
        /// </summary>
        decimal availableHeads;
        decimal headcount;
        /// <summary>
        /// Filled only inside saveTransaction and passed only to updateWeightSlip. A new slip never
        /// sends them.
        /// </summary>
        decimal chargeamount;
        decimal creditbalance;
        /// <summary>
        /// Set from the hauler's charge amount when a hauler is found. It stays empty until then,
        /// so Convert.ToDecimal in saveTransaction throws and btnSave_Click shows the message.
        /// </summary>
        string chargeAmountText = string.Empty;

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls.
        /// setDefaultValues reads frmLogin.company, so a login must already have filled it.
        /// </summary>
        public frmWeightSlip()
        {
            InitializeComponent();

            this.txtMemberCode.KeyUp += new KeyEventHandler(txtMemberCode_enterPressed);  
            mainForm = new Form2();
            setDefaultValues();
            setFormAccess();
            //set transDate restriction
            dtpDate.MinDate = DateTime.Now.AddDays(-7);
            // The picker accepts seven days back through the moment the form opened.
            // getPSTransaction widens both ends for loaded slips, and clearForm restores the lower
            // bound.
            dtpDate.MaxDate = DateTime.Now;
        }
        #region function
        /// <summary>
        /// Each flag is read once from the role table for this form name. canAdd is checked before
        /// a new slip is saved, canAuthorize before an update.
        /// </summary>
        private void setFormAccess()
        {
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
        }
        /// <summary>
        /// Reads the logged-in company's segment chain; a missing link in that chain throws here,
        /// during construction.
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
        /// Shared by the member box and the hauler box, told apart by _isHauler. In SAVE mode
        /// GetCustomers is called; in UPDATE mode GetCustomersUpdate also receives the loaded
        /// transaction number. A found record fills either the hauler and credit labels or the
        /// member name and type combo. A code not found opens frmCustomerBrowser; if the user
        /// confirms a choice, the chosen ID goes into the box and this method calls itself with it.
        /// </summary>
        private void getCustomer(string codeNumber,bool _isHauler=false)
        {
            try
            {
                bool isExist = false;
                adapterWeightSlip = new AdapterWeightSlip();                
                customerInfo = new Customers();
                customerInfo.member = new GARVEREL.Customer.Class.Member();
                customerInfo.PersonName = new GARVEREL.General_Information.Class.Name();

                // The caption is the mode flag; getPSTransaction sets "UPDATE" before calling
                // here, so loaded slips take the second call.
                if (btnSave.Text == "SAVE")
                {
                    customerInfo = adapterWeightSlip.GetCustomers(codeNumber, _isHauler, out isExist);
                }
                else
                {
                    customerInfo = adapterWeightSlip.GetCustomersUpdate(codeNumber, lblTransNum.Text, _isHauler, out isExist);
                }
                if (isExist)
                {
                    if (_isHauler == true)
                    {
                        txtHaulerID.Text = customerInfo.member.MemberId;
                        lblHaulerName.Text = customerInfo.member.MemberFullName;

                        // The credit fields come from the hauler's record, not the member's, and
                        // btnSave_Click compares lblCreditLimit against lblWSAmount.
                        lblCreditLimit.Text = customerInfo.member.CreditLimit.ToString("N2");
                        lblCreditBalance.Text = customerInfo.member.creditBalance.ToString("N2");
                        chargeAmountText = customerInfo.member.chargeAmount.ToString("N2");
                        lblAccountNumber.Text = customerInfo.member.AccountNumber;
                        lblWSTerm.Text = customerInfo.member.Terms.ToString();
                        // Reset on every hauler lookup; txtGrossSales_TextChanged refills it
                        // whenever the gross sales text changes.
                        lblWSAmount.Text = "0.00";
                        lblInterestRate.Text = customerInfo.member.InterestRate.ToString("N2");
                        // Only the exact ID NM00000 shows the customer-name box and moves focus to
                        // it; every other hauler hides it.
                        if (txtHaulerID.Text == "NM00000")
                        {
                            lblCustomerName.Visible = true;
                            txtCustomerName.Visible = true;
                            txtCustomerName.Focus();
                        }
                        else
                        {
                            lblCustomerName.Visible = false;
                            txtCustomerName.Visible = false;
                        }
                    }
                    else
                    {
                        lblMemberName.Text = customerInfo.member.MemberFullName;
                        // A found member drives the type list, which in turn drives the batch list
                        // through getLrBatch.
                        setComboBoxForLrBatchType();
                    }
                }
                else
                {
                    if (_isHauler == false)
                    {
                        cust = new frmCustomerBrowser("frmWeightSlip");
                        cust.getName("memberid", codeNumber);
                        cust.ShowDialog();
                    }
                    else if (_isHauler == true)
                    {
                        cust = new frmCustomerBrowser("frmWeightSlip");
                        cust.getCustomer(codeNumber);
                        cust.ShowDialog();
                    }
                    else
                    {
                        cust = new frmCustomerBrowser("frmWeightSlipMember");
                        cust.getName("memberId", codeNumber);
                        cust.ShowDialog();
                    }



                    // Cancelling the browser leaves the typed code and the labels as they were.
                    if (cust.DialogResult == DialogResult.OK)
                    {
                        if (_isHauler == true)
                        {
                            txtHaulerID.Text = cust.memberId;
                        }
                        else
                        {
                            txtMemberCode.Text = cust.memberId;
                        }

                        // The recursion repeats the lookup with the chosen ID. If that ID is still
                        // not found, the browser opens again.
                        getCustomer(cust.memberId, _isHauler);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any adapter or browser exception is shown and the form keeps its current values.
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The UPDATE branch uses the "All" query, and the SAVE branch uses the plain one with the
        /// member code. SelectedIndex -1 undoes the first-item selection that binding a DataSource
        /// makes, so the user must pick a type. That pick fires SelectionChangeCommitted, which
        /// fills the batch combo.
        /// </summary>
        private void setComboBoxForLrBatchType()
        {
            if (btnSave.Text == "UPDATE")
            {
                cmblrType.DataSource = AdapterPaiwi.getPaiwiLrTypeAll(this.txtMemberCode.Text);
                cmblrType.DisplayMember = "lrType";
                cmblrType.SelectedIndex = -1;
            }

            else
            {
                cmblrType.DataSource = AdapterPaiwi.getPaiwiLrType(this.txtMemberCode.Text);
                cmblrType.DisplayMember = "lrType";
                cmblrType.SelectedIndex = -1;
            }
        }

        #endregion
        
        private void frmWeightSlip_Load(object sender, EventArgs e)
        {
            // Selects the combo's single designer item, "Weight Slip", which saveTransaction
            // stores as transType.
            this.cmbTranstype.SelectedIndex = 0;           
        }

        /// <summary>
        /// Order matters: validateForm colors the missing fields, and ComputeDetails refreshes the
        /// derived amounts. The user then confirms, and the credit-limit check runs against the
        /// refreshed gross sales before anything is saved. Any exception from parsing or the
        /// adapter is shown, and the form is left as it was.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateForm() == true)
                {
                    ComputeDetails();

                    // Answering No returns before the credit check and before saving, but
                    // ComputeDetails has already rewritten the amount boxes.
                    if (MetroMessageBox.Show(this, "Are you sure you want to save this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) { return; }
                    #region checkcreditlimit
                    //Check Credit Limit
                    if (Convert.ToDecimal(lblCreditLimit.Text) < Convert.ToDecimal(lblWSAmount.Text) && txtHaulerID.Text.Substring(0, 2) != "NM")
                    {
                        // Reached when gross sales exceed the hauler's credit limit and the hauler
                        // ID does not start with "NM". Example: limit 5,000.00 and amount 6,000.00
                        // with ID H001 is blocked, while NM00000 skips the check. A hauler name
                        // still at "-" means no lookup filled the limit, so it stays at 0.00. An
                        // ID shorter than two characters makes Substring throw, and the catch
                        // shows that.
                        if (this.lblHaulerName.Text == "-")
                        {
                            MetroMessageBox.Show(this, "Hauler does not exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MetroMessageBox.Show(this, "Credit limit exceed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Either warning ends the save with nothing written.
                        return;
                    }
                    #endregion

                    saveTransaction();
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "Fill up all required fields. ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex) { MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// The single &amp; keeps every check running even after one fails, so every missing field
        /// is marked red in one pass. Focus ends on the last failing field in the list. An update
        /// checks only member, name, batch and type, because heads and amounts are not re-validated
        /// there.
        /// </summary>
        bool validateForm()
        {
            if (btnSave.Text == "SAVE")
            {
                return checkMemberIDIfEmpty() & checkMemberNameIfEmpty() & checkLrbatch() & checkLrType() & checkHeads() & checkWeight() & checkCost() & checkSellingPenFee()& checkAmount() & checkCommision() & checkGweight() & CheckHaulerDetails();
            }

            return checkMemberIDIfEmpty() & checkMemberNameIfEmpty() & checkLrbatch() & checkLrType(); 
        }

        /// <summary>
        /// Each check below marks its label red and focuses its control on failure, and resets the
        /// label to black on success. A corrected field loses its mark on the next save.
        /// </summary>
        private bool checkMemberIDIfEmpty()
        {
            if (txtMemberCode.Text == "")
            {
                this.lblMemberCode.ForeColor = Color.Red;
                this.txtMemberCode.Focus();
                return false;
            }
            this.lblMemberCode.ForeColor = Color.Black;
            return true;
        }
        /// <summary>
        /// The designer's "-" placeholder and clearForm's empty text both count as no member found.
        /// </summary>
        private bool checkMemberNameIfEmpty()
        {
            if (lblMemberName.Text == "-" || string.IsNullOrEmpty(this.lblMemberName.Text))
            {
                this.lblName.ForeColor = Color.Red;
                this.lblMemberName.Focus();
                return false;
            }
            this.lblName.ForeColor = Color.Black; 
            return true;
        }

        private bool checkLrbatch()
        {
            if (this.cmbBatch.Text == "")
            {
                this.lblIRreference.ForeColor = Color.Red;
                this.cmbBatch.Focus();
                return false;
            }
            this.lblIRreference.ForeColor = Color.Black;
            return true;
        }

        private bool checkLrType()
        {
            if (this.cmblrType.Text == "")
            {
                this.lblLrType.ForeColor = Color.Red;
                this.cmblrType.Focus();
                return false;
            }
            this.lblLrType.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// The zero tests compare the literal text "0" or "0.00", and the available-heads test uses
        /// the values from the last getHeadCount. The numeric test runs only when those pass.
        /// Example: available 8 and headcount 10 fail even if the text is valid.
        /// </summary>
        private bool checkHeads()
        {
            if (string.IsNullOrEmpty(this.txtHeads.Text) || this.txtHeads.Text == "0" || this.txtHeads.Text == "0.00"||this.availableHeads < headcount)
            {
                this.lblHeads.ForeColor = Color.Red;
                this.txtHeads.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtHeads.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            this.lblHeads.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Checks the gross weight box; the net weight box is checked by checkGweight.
        /// </summary>
        private bool checkWeight()
        {
            if (string.IsNullOrEmpty(this.txtGWeight.Text) || this.txtGWeight.Text == "0" || this.txtGWeight.Text == "0.00")
            {
                this.lblWeigth.ForeColor = Color.Red;
                this.txtGWeight.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtGWeight.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid number of heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            this.lblWeigth.ForeColor = Color.Black;
            return true;
        }

        private bool checkUnit()
        {
            if (string.IsNullOrEmpty(this.txtUnit.Text))
            {
                this.lblUnit.ForeColor = Color.Red;
                this.txtUnit.Focus();
                return false;
            }
            this.lblUnit.ForeColor = Color.Black;
            return true;
        }

        private bool checkterms()
        {
            if (string.IsNullOrEmpty(this.txtPricePerHead.Text))
            {
                this.lblPricePerHead.ForeColor = Color.Red;
                this.txtPricePerHead.Focus();
                return false;
            }
            this.lblPricePerHead.ForeColor = Color.Black;
            return true;
        }
            
        private bool checkSellingPenFee()
        {
            if (string.IsNullOrEmpty(this.txtPricePerKilo.Text))
            {
                this.lblPenFee.ForeColor = Color.Red;
                this.lblPenFee.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtPricePerKilo.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for selling pen fee", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.lblPenFee.ForeColor = Color.Black;
            return true;
            }

        /// <summary>
        /// The price per kilo must be non-empty, non-zero and numeric, because ComputeDetails
        /// multiplies it by net weight.
        /// </summary>
        private bool checkCost()
        {
            if (string.IsNullOrEmpty(this.txtPricePerKilo.Text) || this.txtPricePerKilo.Text == "0" || this.txtPricePerKilo.Text == "0.00")
            {
                this.lblCost.ForeColor = Color.Red;
                this.txtPricePerKilo.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtPricePerKilo.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for cost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.lblCost.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Gross sales must already be non-zero when validation runs, so in non-bulk mode it must
        /// have been computed by leaving the price-per-kilo box. ComputeDetails runs only after
        /// this check.
        /// </summary>
        private bool checkAmount()
        {
            if (string.IsNullOrEmpty(this.txtGrossSales.Text) || this.txtGrossSales.Text == "0" || this.txtGrossSales.Text == "0.00")
            {
                this.lblAmount.ForeColor = Color.Red;
                this.txtGrossSales.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtGrossSales.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for amount", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.lblAmount.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Zero is allowed here, unlike the weights and prices, since commission is discount times
        /// heads and discount defaults to 0.00.
        /// </summary>
        private bool checkCommision()
        {
            if (string.IsNullOrEmpty(this.txtCommision.Text))
            {
                this.lblCommision.ForeColor = Color.Red;
                this.txtCommision.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtCommision.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for commision", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.lblCommision.ForeColor = Color.Black;
            return true;    
        }

        /// <summary>
        /// Despite the name, this checks the net weight box, which drives gross sales, pen fee and
        /// development fund.
        /// </summary>
        private bool checkGweight()
        {
            if (string.IsNullOrEmpty(this.txtNetWeight.Text) || this.txtNetWeight.Text == "0" || this.txtNetWeight.Text == "0.00")
            {
                this.lblGweight.ForeColor = Color.Red;
                this.txtNetWeight.Focus();
                return false;
            }
            else if (this.checkIfNumeric(this.txtNetWeight.Text) == false)
            {
                MetroMessageBox.Show(mainForm, " - Invalid entry for gross weight", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            this.lblGweight.ForeColor = Color.Black;
            return true;
        }
        
        /// <summary>
        /// The "-" placeholder is not empty, so a typed ID whose lookup found nothing passes here.
        /// btnSave_Click's credit check then reports "Hauler does not exist" when the amount
        /// exceeds the 0.00 limit.
        /// </summary>
        private bool CheckHaulerDetails()
        {
            if (string.IsNullOrEmpty(this.txtHaulerID.Text) || string.IsNullOrEmpty(this.lblHaulerName.Text))
            {
                MetroMessageBox.Show(mainForm, " - Please complete hauler details", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// decimal.TryParse with the current culture accepts group separators, so the "1,234.50"
        /// text written by the Leave handlers counts as numeric.
        /// </summary>
        private bool checkIfNumeric(string num)
        {
            decimal res;
            return decimal.TryParse(num, out res);
        }

        /// <summary>
        /// Builds a fresh WeightSlip from the boxes; the nested objects are created first because
        /// the assignments below write into them. The amounts are parsed back from their formatted
        /// text. transDate is round-tripped through a fixed pattern that keeps the date and time to
        /// the second and drops fractions. A new slip needs canAdd; an update needs authorization
        /// and the seven-day rule. Success clears the form.
        /// </summary>
        private void saveTransaction()
        {
            adapterWeightSlip = new AdapterWeightSlip();

            transaction = new WeightSlip();
            transaction.segment = new GARVEREL.Systems.Setup.Class.Segment();
            transaction.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
            transaction.branch = new GARVEREL.Systems.Setup.Class.Branch();
            transaction.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
            transaction.uom = new GARVEREL.Inventory.Class.UnitOfMeasure();
            transaction.customer = new GARVEREL.Customer.Class.Customers();
            transaction.coa = new GARVEREL.Accounting.Class.ChartOfAccount();

            transaction.customer.member = new Member();
            transaction.customer.member.PersonName = new General_Information.Class.Name();
            transaction.customer.member.PersonAddress = new General_Information.Class.Address();

            transaction.customer.member.MemberId = this.txtMemberCode.Text;
            transaction.customer.member.PersonName.FirstName = this.lblMemberName.Text;
            transaction.customer.HaulerID = this.txtHaulerID.Text;
            transaction.customer.HaulerName = this.lblHaulerName.Text;

            transaction.transType = this.cmbTranstype.Text;
            transaction.paiwi.batch = this.cmbBatch.Text;
            transaction.paiwi.type = cmblrType.Text;
            // decimal.Parse throws on empty text, but validateForm has rejected empty heads before
            // a new slip reaches here.
            transaction.numberOfHeads = decimal.Parse(this.txtHeads.Text);
            // The Tag holds the head count that was loaded with the slip, set in getPSTransaction,
            // or "0" from the designer or clearForm for a new slip. The adapter receives both the
            // old and the new count.
            transaction.oldnumberofheads = decimal.Parse(this.txtHeads.Tag.ToString());
            // The net weight box is stored as weight, and the gross weight box goes to grossWeight
            // further down.
            transaction.weight = decimal.Parse(this.txtNetWeight.Text);
            transaction.uom.uomCode = this.txtUnit.Text;
            // The terms field receives the price-per-head text as it stands.
            transaction.terms = this.txtPricePerHead.Text;
            transaction.cost = decimal.Parse(this.txtPricePerKilo.Text);
            transaction.sellingPenFee = decimal.Parse(this.txtPenFee.Text);
            transaction.total = decimal.Parse(this.txtGrossSales.Text);
            transaction.commission = decimal.Parse(this.txtCommision.Text);
            transaction.grossWeight = decimal.Parse(this.txtGWeight.Text);
            transaction.wsReference=this.txtWsReference.Text;
            transaction.remarks = this.txtRemarks.Text;
            transaction.segment.segmentCode = segmentCode;
            transaction.bsegment.bussinessSegmentCode = bsegmentCode;
            transaction.branch.branchCode = branchCode;
            transaction.InsideTISISI = chkTisisi.Checked;
            transaction.NetSales = Convert.ToDecimal(txtNetSales.Text);
            transaction.Discount = Convert.ToDecimal(txtDiscount.Text);
            transaction.AccountNumber = this.lblAccountNumber.Text;
            transaction.InterestRate = Convert.ToDecimal(this.lblInterestRate.Text);
            transaction.DevelopmentFund = Convert.ToDecimal(txtDevFund.Text);
            // Every save, new or updated, is sent as OPEN with edited set.
            transaction.status = "OPEN";
            transaction.customer.CustomerName = txtCustomerName.Text;
            transaction.OtherCharges = Convert.ToDecimal(txtOtherCharges.Text);
            transaction.transCode = "WS";
            transaction.reference = lblReference.Text;
            // Throws if no hauler lookup has set chargeAmountText yet.
            chargeamount = Convert.ToDecimal(chargeAmountText);
            creditbalance = Convert.ToDecimal(lblCreditBalance.Text);
            transaction.IsBulk = chkBulk.Checked;
            transaction.edited = true;
            //Convert Date and Time
            transaction.transDate = DateTime.ParseExact(dtpDate.Value.ToString("yyyy - MM - dd HH: mm: ss"), "yyyy - MM - dd HH: mm: ss", CultureInfo.InvariantCulture);

            string result = "";
            int transNum = 0;

            // The permission is checked only after the object is built, so a refused user still
            // sees no change on the form.
            if (btnSave.Text == "SAVE")
            {
                if (!canAdd)
                {
                    MetroMessageBox.Show(mainForm, "No authorization to add.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The adapter reports a failure reason in result; transNum comes back but is not
                // shown.
                if (adapterWeightSlip.registerWeightSlip(transaction, out result, out transNum))
                {
                    MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clearForm();
                }
                else
                {
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (btnSave.Text == "UPDATE" && canAuthorizeToUpdate())
            {
                try
                {
                    // Reached only in UPDATE mode after canAuthorizeToUpdate succeeded. The
                    // adapter decides from the reference and the slip's date whether the update is
                    // still allowed.
                    transAdapter = new TransactionAdapter();
                    //Check if transaction can be voided/edited.
                    if (transAdapter.AllowEditWithinSevenDays(ProcessModule.WS, lblReference.Text, dtpDate.Value.ToString("yyyy-MM-dd")))
                    {
                        // The number shown in the label identifies which stored slip is replaced.
                        transaction.transNum = int.Parse(lblTransNum.Text);

                        // The update also receives the hauler's charge amount and credit balance
                        // captured above.
                        if (adapterWeightSlip.updateWeightSlip(transaction, chargeamount, creditbalance, out result, out transNum))
                        {
                            MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            clearForm();

                        }
                        else
                        {
                            MetroMessageBox.Show(mainForm, "Transaction failed.\n" + result, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                        MetroMessageBox.Show(this, "Unable to proceed. Update is only allowed within seven days of transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        }
        /// <summary>
        /// A role with canAuthorize skips the prompt. Otherwise frmAuthorization is shown modally,
        /// and its static authorized flag is read after it closes.
        /// </summary>
        private bool canAuthorizeToUpdate()
        {
            if (canAuthorize == true)
            {
                return true;
            }
            else
            {
                authorization = new frmAuthorization(formName);
                authorization.ShowDialog();
                if (frmAuthorization.authorized == false)
                {
                    MetroMessageBox.Show(mainForm, "No authorization to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
       

        /// <summary>
        /// Returns the form to new-slip state, mainly by setting btnSave back to "SAVE". Every
        /// later lookup depends on that caption choosing the new-slip adapter calls.
        /// </summary>
        private void clearForm()
        {
            // The data sources are dropped before the Text assignments so the combos can take
            // empty text instead of showing a bound item.
            this.cmbBatch.DataSource = null;
            this.cmblrType.DataSource = null;

            lblTransNum.Text = "";
            lblReference.Text = "";
            lblStatus.Text = "";
            txtMemberCode.Text = "";
            lblMemberName.Text = "";
            txtRemarks.Text = "";
            cmbBatch.Text = "";
            cmblrType.Text = "";
            txtHeads.Text = "0";
            // Resets the head count that a loaded slip stored, so a new slip sends 0 as the old
            // count.
            txtHeads.Tag = "0";
            txtGWeight.Text = "0.00";
            txtUnit.Text = "Head";
            txtPricePerHead.Text = "";
            txtNetWeight.Text = "0.00";
            txtCommision.Text = "0.00";
            txtPenFee.Text = "0.00";
            txtPricePerKilo.Text = "0.00";
            txtGrossSales.Text = "0.00";
            txtDevFund.Text = "0.00";
            txtOtherCharges.Text = "0.00";
            btnSave.Text = "SAVE";
            txtWsReference.Text = "";
            txtHaulerID.Clear();
            lblHaulerName.Text = "-";

            //clear particular region
            txtNetSales.Text = "0.00";
            txtDiscount.Text = "0.00";
            txtCommision.Text = "0.00";
            chkTisisi.Checked = false;
            lblCreditBalance.Text = "0.00";
            lblWSAmount.Text = "0.00";
            lblCreditLimit.Text = "0.00";

            lblCustomerName.Visible = false;
            txtCustomerName.Text = "";
            txtCustomerName.Visible = false;

            chkBulk.Checked = false;
            // A loaded slip locked the member and the date and lowered the date's floor; a new
            // slip gets them back.
            txtMemberCode.Enabled = true;
            dtpDate.Enabled = true;
            dtpDate.MinDate = DateTime.Now.AddDays(-7);
            // Picks the latest allowed date; MaxDate may still be the later value a loaded slip
            // raised it to.
            dtpDate.Value = dtpDate.MaxDate;
        }

        /// <summary>
        /// Loads the slip before the one shown, and re-enables Next.
        /// </summary>
        public void btnPrev_Click(object sender, EventArgs e)
        {
            getPSTransaction(lblTransNum.Text, "DESC", "<");
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Loads a saved slip relative to transNum, with the direction given by orderBy and
        /// operand, and switches the form to UPDATE. It does nothing when no WS transaction exists.
        /// MinDate is pushed 250 years back first so an old slip's date can be assigned without an
        /// out-of-range exception. When getWS finds nothing, the call repeats with an empty number
        /// and ascending order.
        /// </summary>
        private void getPSTransaction(string transNum, string orderBy, string operand)
        {
            dtpDate.MinDate = DateTime.Now.AddYears(-250);
            transAdapter = new TransactionAdapter();
            if (transAdapter.checkTableIfHasRecord("sapp0 where transType in ('WS')") == true)
            {
                commandMode = "Search";
                btnSave.Enabled = true;
                btnSave.Text = "UPDATE";
                this.btnNext.Enabled = true;

                adapterWeightSlip = new AdapterWeightSlip();

                // These objects are replaced by the adapter's result two lines down.
                transaction = new WeightSlip();
                transaction.segment = new GARVEREL.Systems.Setup.Class.Segment();
                transaction.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
                transaction.branch = new GARVEREL.Systems.Setup.Class.Branch();
                transaction.uom = new GARVEREL.Inventory.Class.UnitOfMeasure();
                transaction.customer = new GARVEREL.Customer.Class.Customers();
                transaction.customer.member = new Member();
                transaction.customer.member.PersonName = new General_Information.Class.Name();
                transaction.customer.member.PersonAddress = new General_Information.Class.Address();

                // A transNum of 0 in the result means nothing was found in that direction.
                transaction = adapterWeightSlip.getWS(transNum, orderBy, operand);

                if (transaction.transNum == 0)
                {
                    getPSTransaction("", "ASC", operand);
                }
                else
                {
                    this.cmbTranstype.Text = transaction.transType;
                    this.lblReference.Text = transaction.reference;
                    this.lblTransNum.Text = transaction.transNum.ToString();
                    this.txtMemberCode.Text = transaction.customer.member.MemberId;
                    this.lblMemberName.Text = transaction.customer.member.PersonName.FirstName;
                    // Order matters. Binding the type combo has to come before setting its text,
                    // and getLrBatch then needs that text and the UPDATE caption to bind the "All"
                    // batch list before the batch text is set.
                    setComboBoxForLrBatchType();
                    this.cmblrType.Text = transaction.paiwi.type;
                    getLrBatch();
                    this.cmbBatch.Text = transaction.paiwi.batch;
                    this.txtHaulerID.Text = transaction.customer.HaulerID;
                    this.lblHaulerName.Text = transaction.customer.HaulerName;
                    // Runs after lblTransNum is set so the UPDATE lookup gets this slip's number.
                    // It refreshes the credit labels and the customer-name box for the hauler.
                    getCustomer(txtHaulerID.Text, true);

                    this.txtHeads.Text = transaction.numberOfHeads.ToString();
                    // The Tag keeps the loaded head count, which saveTransaction sends as the old
                    // count.
                    this.txtHeads.Tag = transaction.numberOfHeads.ToString();
                    // The "N" format with the invariant culture gives group separators and two
                    // decimals, for example 1234.5 becomes 1,234.50. The {0:C} wrapper receives a
                    // string, so it changes nothing.
                    this.txtGWeight.Text = string.Format("{0:C}", transaction.grossWeight.ToString("N", CultureInfo.InvariantCulture));
                    this.txtPricePerKilo.Text = string.Format("{0:C}", transaction.cost.ToString("N", CultureInfo.InvariantCulture));
                    this.txtPenFee.Text = string.Format("{0:C}", transaction.sellingPenFee.ToString("N", CultureInfo.InvariantCulture));
                    this.txtUnit.Text = transaction.uom.uomCode;
                    this.txtPricePerHead.Text = transaction.terms;
                    this.txtWsReference.Text = transaction.wsReference;
                    this.txtGrossSales.Text = string.Format("{0:C}", transaction.total.ToString("N", CultureInfo.InvariantCulture));
                    this.txtCommision.Text = string.Format("{0:C}", transaction.commission.ToString("N", CultureInfo.InvariantCulture));
                    this.txtNetWeight.Text = string.Format("{0:C}", transaction.weight.ToString("N", CultureInfo.InvariantCulture));
                    this.txtRemarks.Text = transaction.remarks;
                    // MaxDate is raised before Value is set, because a date past MaxDate would
                    // throw.
                    if (transaction.transDate > this.dtpDate.MaxDate) this.dtpDate.MaxDate = transaction.transDate;
                    this.dtpDate.Value = transaction.transDate;
                    // Example: status OPEN with edited true shows OPEN-EDITED.
                    if (transaction.edited == true) this.lblStatus.Text = string.Format("{0}-EDITED", transaction.status); else this.lblStatus.Text = transaction.status;

                    //particular info 
                    this.chkTisisi.Checked = transaction.InsideTISISI;
                    this.txtNetSales.Text = transaction.NetSales.ToString("N2");
                    this.txtDiscount.Text = transaction.Discount.ToString("N2");
                    this.txtDevFund.Text = transaction.DevelopmentFund.ToString("N2");
                    this.txtCustomerName.Text = transaction.customer.CustomerName;
                    this.txtOtherCharges.Text = transaction.OtherCharges.ToString("N2");
                    this.chkBulk.Checked = transaction.IsBulk;

                    //focus control
                    this.lblReference.Focus();
                    // A loaded slip keeps its member, date and type fixed, while hauler, remarks,
                    // batch and type choice stay editable. clearForm re-enables the member box and
                    // the date.
                    this.txtHaulerID.Enabled = true;
                    this.txtRemarks.Enabled = true;
                    this.cmbBatch.Enabled = true;
                    this.cmblrType.Enabled = true;
                    this.cmbTranstype.Enabled = false;
                    this.txtMemberCode.Enabled = false;
                    this.dtpDate.Enabled = false;

                    if (transaction.transNum == 0) this.btnCancel.Enabled = false;

                    if (transaction.customer.HaulerID == "NM00000")
                    {
                        lblCustomerName.Visible = true;
                        txtCustomerName.Visible = true;
                    }
                    else
                    {
                        lblCustomerName.Visible = false;
                        txtCustomerName.Visible = false;
                    }
                }
                // The credit panel is hidden for every loaded slip.
                pnlAccount.Visible = false;
            }
        }
        /// <summary>
        /// Rebinds the type combo to the member and the chosen batch, and does nothing while no
        /// batch text is set.
        /// </summary>
        private void getLrType()
        {
            if (string.IsNullOrEmpty(cmbBatch.Text) == false)
            {
                this.cmblrType.DataSource = AdapterPaiwi.getPaiwiLrType(txtMemberCode.Text, cmbBatch.Text);
                cmblrType.DisplayMember = "lrType";
            }
        }
        /// <summary>
        /// int.Parse normalises the label text to a plain number. With no slip shown, Next behaves
        /// like Previous.
        /// </summary>
        public void btnNext_Click(object sender, EventArgs e)
        {
            if (lblTransNum.Text != "")
            {
                getPSTransaction(int.Parse(lblTransNum.Text).ToString(), "DESC", ">");
            }
            else
            {
                this.btnPrev_Click(sender, e);
            }
        }
        private void cmbBatch_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The lookup runs only for codes of two or more characters after trimming, and only while
        /// no saved slip is loaded. Example: "A" is ignored.
        /// </summary>
        private void txtMemberCode_Leave(object sender, EventArgs e)
        {
           
            if (txtMemberCode.Text.Trim().Length > 1 && string.IsNullOrWhiteSpace(lblTransNum.Text))                
            {
                getCustomer(txtMemberCode.Text);
            }
        }

        private void txtHeads_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtHeads.Text,sender,e);
        }

        /// <summary>
        /// Lets through control keys, digits and a single dot, so letters, minus signs and a second
        /// dot are dropped. Example: in "12.5", typing "." is blocked. Only typed keys are
        /// filtered.
        /// </summary>
        private void allowNumbersOnly(string text,object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if(e.KeyChar == '.' &&  text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtGWeight.Text, sender, e);
        }

        private void txtCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtPricePerKilo.Text, sender, e);
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtGrossSales.Text, sender, e);
        }

        private void txtCommision_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtCommision.Text, sender, e);
        }

        private void txtGrossWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtNetWeight.Text, sender, e);
        }

        /// <summary>
        /// Normalises valid input to two decimals with group separators, for example 1234.5 becomes
        /// 1,234.50. Anything else becomes 0.00.
        /// </summary>
        private void txtWeight_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGWeight.Text) == false && checkIfNumeric(this.txtGWeight.Text) == true)
            {
                this.txtGWeight.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtGWeight.Text)));
            }
            else
            {
                this.txtGWeight.Text = "0.00";
            }
        }

        /// <summary>
        /// A valid price triggers ComputeDetails at once, then focus jumps to gross sales. Invalid
        /// input is reset to 0.00 without recomputing.
        /// </summary>
        private void txtCost_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPricePerKilo.Text) == false && checkIfNumeric(this.txtPricePerKilo.Text) == true)
            {
                this.txtPricePerKilo.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtPricePerKilo.Text)));
                ComputeDetails();
                this.txtGrossSales.Focus();
            }
            else
            {
                this.txtPricePerKilo.Text = "0.00";
            }
        }

        /// <summary>
        /// Gross sales can be typed only in bulk mode. Leaving the box recomputes pen fee,
        /// commission and net sales from it.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtGrossSales.Text) == false && checkIfNumeric(this.txtGrossSales.Text) == true)
            {
                this.txtGrossSales.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtGrossSales.Text)));
                ComputeDetails();
                this.txtPricePerHead.Focus();

            }
            else
            {
                this.txtGrossSales.Text = "0.00";
            }
        }

        private void txtCommision_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtCommision.Text) == false && checkIfNumeric(this.txtCommision.Text) == true)
            {
                this.txtCommision.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtCommision.Text)));
            }
            else
            {
                this.txtCommision.Text = "0.00";
            }
        }

        /// <summary>
        /// Development fund is always net weight times 0.0125, even after an invalid entry was
        /// reset to 0.00. Example: 400.00 gives 5.00.
        /// </summary>
        private void txtGrossWeight_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtNetWeight.Text) == false && checkIfNumeric(this.txtNetWeight.Text) == true)
            {

                this.txtNetWeight.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtNetWeight.Text)));
            }
            else
            {
                this.txtNetWeight.Text = "0.00";
            }
            this.txtDevFund.Text = (Convert.ToDecimal(this.txtNetWeight.Text) * 0.0125M).ToString("#,##0.00");
        }

        /// <summary>
        /// Returns invariant "N" text, two decimals with group separators; the {0:C} wrapper gets a
        /// string and has no effect. Callers parse it back with the current culture.
        /// </summary>
        private string convertToTwoDecimal(decimal number)
        {
            return string.Format("{0:C}", number.ToString("N", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user picks, not for code setting Text, so
        /// getPSTransaction calls getLrBatch itself.
        /// </summary>
        private void cmblrType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            getLrBatch();
        }

        /// <summary>
        /// Needs the type text, and UPDATE mode uses the "All" batch query. SelectedIndex -1 leaves
        /// no batch chosen, so checkLrbatch fails until the user picks one.
        /// </summary>
        private void getLrBatch()
        {
            if (!string.IsNullOrEmpty(cmblrType.Text))
            {
                if (btnSave.Text == "UPDATE")
                {
                    this.cmbBatch.DataSource = AdapterPaiwi.getPaiwiLrBatchAll(this.txtMemberCode.Text, this.cmblrType.Text);
                    cmbBatch.DisplayMember = "lrBatch";
                    this.cmbBatch.SelectedIndex = -1;
                }

                else
                {
                    this.cmbBatch.DataSource = AdapterPaiwi.getPaiwiLrBatch(this.txtMemberCode.Text, this.cmblrType.Text);
                    cmbBatch.DisplayMember = "lrBatch";
                    this.cmbBatch.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Each tick sets the picker to the current time, which must lie within MinDate and
        /// MaxDate.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Disposes the form directly; unsaved input is discarded without a prompt.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Same normalisation as the other amount boxes: two decimals with group separators, and
        /// 0.00 for invalid input.
        /// </summary>
        private void txtPenFee_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPenFee.Text) == false && checkIfNumeric(this.txtPenFee.Text) == true)
            {
                this.txtPenFee.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtPenFee.Text)));
            }
            else
            {
                this.txtPenFee.Text = "0.00";
            }
        }

        private void txtPenFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtPenFee.Text, sender, e);
        }
        
        /// <summary>
        /// Multiplier applied to net weight to get the pen fee, shared with ComputeDetails. It is
        /// 0.0125 when the box is unchecked and 1 when checked. Example: net weight 400 gives 5.00
        /// unchecked and 400.00 checked.
        /// </summary>
        decimal tisisi = 0.0125M;
        private void chkTisisi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTisisi.Checked)
                tisisi = 1;
            else
                tisisi = 0.0125M;
            // Net sales here is gross sales minus pen fee only; ComputeDetails also subtracts
            // commission when it runs at save.
            this.txtPenFee.Text = (tisisi * Convert.ToDecimal(this.txtNetWeight.Text)).ToString("N2");
            this.txtNetSales.Text = (Convert.ToDecimal(this.txtGrossSales.Text) - Convert.ToDecimal(this.txtPenFee.Text)).ToString("N2");
        }

        /// <summary>
        /// A hauler ID shorter than two characters sends focus back to the box, so the user cannot
        /// move on until a longer ID is typed.
        /// </summary>
        private void txtHaulerID_Leave(object sender, EventArgs e)
        {
            if (txtHaulerID.Text.Trim().Length > 1)
            {
                getCustomer(txtHaulerID.Text,true);
            }
            else
            {
                txtHaulerID.Focus();
            }
        }

        /// <summary>
        /// Literal "0.00" price text zeroes every derived box. Otherwise non-bulk gross sales is
        /// net weight × price per kilo, while in bulk mode the typed gross sales is kept. Example:
        /// 400 × 150 = 60,000.00 gross, and 4 heads make 15,000.00 per head. Pen fee is 0.0125 ×
        /// 400 = 5.00 and commission is 100 discount × 4 = 400.00, leaving net sales 59,595.00.
        /// Zero heads gives 0.00 per head.
        /// </summary>
        private void ComputeDetails()
        {
            if (this.txtPricePerKilo.Text =="0.00")            
            {
                this.txtGrossSales.Text = "0.00";
                this.txtPricePerHead.Text = "0.00";
                this.txtPenFee.Text = "0.00";
                this.txtCommision.Text = "0.00";
                this.txtNetSales.Text = "0.00";
            }
            else
            {
                if (chkBulk.Checked)
                {
                    this.txtPricePerHead.Text = (Convert.ToDecimal(this.txtHeads.Text) == 0 ? 0 : Convert.ToDecimal(this.txtGrossSales.Text) / Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
                    this.txtPenFee.Text = (tisisi * Convert.ToDecimal(this.txtNetWeight.Text)).ToString("N2");
                    this.txtCommision.Text = (Convert.ToDecimal(this.txtDiscount.Text) * Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
                    this.txtNetSales.Text = (Convert.ToDecimal(this.txtGrossSales.Text) - Convert.ToDecimal(this.txtCommision.Text) - Convert.ToDecimal(this.txtPenFee.Text)).ToString("N2");

                }
                else
                {
                    this.txtGrossSales.Text = (Convert.ToDecimal(this.txtNetWeight.Text) * Convert.ToDecimal(this.txtPricePerKilo.Text)).ToString("N2");
                    this.txtPricePerHead.Text = (Convert.ToDecimal(this.txtHeads.Text) == 0 ? 0 : Convert.ToDecimal(this.txtGrossSales.Text) / Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
                    this.txtPenFee.Text = (tisisi * Convert.ToDecimal(this.txtNetWeight.Text)).ToString("N2");
                    this.txtCommision.Text = (Convert.ToDecimal(this.txtDiscount.Text) * Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
                    this.txtNetSales.Text = (Convert.ToDecimal(this.txtGrossSales.Text) - Convert.ToDecimal(this.txtCommision.Text) - Convert.ToDecimal(this.txtPenFee.Text)).ToString("N2");
                }
            }
            
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commission is discount per head times heads, for example 50 × 3 = 150.00. Empty discount
        /// text is reset to 0.00 first.
        /// </summary>
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtDiscount.Text) == false)
            {
                this.txtCommision.Text = (Convert.ToDecimal(this.txtDiscount.Text) * Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
            }
            else
            {
                this.txtDiscount.Text = "0.00";
                this.txtCommision.Text = (0.00M * Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
            }
        }
        
        private void txtNetSales_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Mirrors gross sales into lblWSAmount, which btnSave_Click compares with the hauler's
        /// credit limit. Text that is not a number shows 0.00.
        /// </summary>
        private void txtGrossSales_TextChanged(object sender, EventArgs e)
        {
            decimal weightslipamount;
            weightslipamount = 0;

            if (decimal.TryParse(txtGrossSales.Text, out weightslipamount) == true)
            {
                this.lblWSAmount.Text = weightslipamount.ToString("N2");
            }
            else
            {
                this.lblWSAmount.Text = "0.00";
            }

        }

        /// <summary>
        /// Non-numeric or empty heads become "0" before the available count is fetched, so
        /// getHeadCount can always convert the text.
        /// </summary>
        private void txtHeads_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtHeads.Text) || checkIfNumeric(this.txtHeads.Text) == false)
            {
                this.txtHeads.Text = "0";
            }
            this.getHeadCount();
        }

        /// <summary>
        /// Asks the adapter how many heads the member's chosen type and batch still have. In UPDATE
        /// mode the slip's number is passed too. The warning only informs: checkHeads uses the
        /// stored values to block the save. Type and batch should be chosen first, since their
        /// current text is sent as is.
        /// </summary>
        private void getHeadCount()
        {
            availableHeads = 0;
            headcount  = Convert.ToDecimal(this.txtHeads.Text);
            adapterWeightSlip = new AdapterWeightSlip();
            if (btnSave.Text == "SAVE")
            {
                availableHeads = adapterWeightSlip.getHeads(this.txtMemberCode.Text, this.cmblrType.Text, this.cmbBatch.Text);
            }
            else
            {
                availableHeads = adapterWeightSlip.getHeadsUpdate(this.txtMemberCode.Text, this.cmblrType.Text, this.cmbBatch.Text,this.lblTransNum.Text);
            }

            if(availableHeads < headcount)
            {
                MetroMessageBox.Show(this, string.Format("You can only add a maximum quantity of {0} heads.",availableHeads), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// An empty name marks the label red and keeps focus in the box. The box is visible only
        /// for hauler NM00000.
        /// </summary>
        private void txtCustomerName_Leave(object sender, EventArgs e)
        {
            if (this.txtCustomerName.Text == "")
            {
                this.lblCustomerName.ForeColor = Color.Red;
                this.txtCustomerName.Focus();
                return;
            }
            this.lblCustomerName.ForeColor = Color.Black;
        }

        /// <summary>
        /// Bulk mode lets gross sales and price per head be typed; otherwise both are computed and
        /// read-only.
        /// </summary>
        private void chkBulk_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBulk.Checked)
            {
                this.txtGrossSales.ReadOnly = false;
                this.txtPricePerHead.ReadOnly = false;
            }
            else
            {
                this.txtGrossSales.ReadOnly = true;
                this.txtPricePerHead.ReadOnly = true;
            }
        }

        /// <summary>
        /// ComputeDetails then recomputes price per head from gross sales and heads, so the typed
        /// figure is replaced.
        /// </summary>
        private void txtPricePerHead_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPricePerHead.Text) == false && checkIfNumeric(this.txtPricePerHead.Text) == true)
            {
                this.txtPricePerHead.Text = string.Format("{0:C}", convertToTwoDecimal(decimal.Parse(this.txtPricePerHead.Text)));
                ComputeDetails();
            }
            else
            {
                this.txtPricePerHead.Text = "0.00";
            }
        }

        private void txtPricePerHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            allowNumbersOnly(this.txtPricePerHead.Text, sender, e);
        }
    }
}
