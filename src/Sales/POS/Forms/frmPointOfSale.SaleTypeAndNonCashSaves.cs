/*
 * Sets the point-of-sale form up for a chosen transaction type, and builds and registers non-cash
 * sale records from what the form displays. setSelectedTransaction resets the form, then shows or
 * hides controls by POS type ("Cash" or "Non Cash") and by the trans code "PI", and stores filter
 * and signatory flags in form fields. Each save method reads totals, customer details and location
 * codes from labels and shared form fields (segmentCode, bsegmentCode, branchCode, warehouseCode,
 * customerInfo). It fills a record and its nested objects, passes the record with the grid items
 * to a transaction adapter, and then either prints the invoice from the returned id and code or
 * shows the adapter's message. saveFS, saveECL, saveAPL and saveCreditProgramInvoice first require
 * the displayed credit limit to cover the total. saveChargeInvoice validates PI inputs and passes
 * the credit-limit checkbox to its adapter instead.
 */
using System.Collections.Generic;
using MetroFramework.Forms;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Setup.Adapter;
using GARVEREL.Accounting.Class;
using GARVEREL.Sales.POS.Adapter;
using System;
using System.Windows.Forms;
using MetroFramework;


namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmPointOfSale : MetroForm
    {
        /// <summary>
        /// Clears the form, then applies the chosen type only when transaction is non-empty. With a
        /// null or empty transaction, only the reset and the final focus run. withOverride,
        /// _withSignatory and _signatoryOnly are assigned to their form fields only on the "Non
        /// Cash" path. For "Cash" they are not assigned here.
        /// </summary>
        private void setSelectedTransaction(string transaction, string posType, string transCode, bool employeeOnly, bool isKanego, 
            bool withCreditLimit, bool withOrderSlip, string _itemToFilter, string _uomFilter, bool withOverride, bool _withSignatory, bool _allowNEI, bool _signatoryOnly)
        {
            // The reset runs first so the visibility and check states set below start from the
            // reset state rather than from the previous transaction's settings.
            resetAndClearForm();

            if (!string.IsNullOrEmpty(transaction))
            {
                // The item and unit filters are stored in form-level fields and are assigned only
                // when a transaction is given.
                itemToFilter = _itemToFilter;
                uomFilter = _uomFilter;

                colaShow(false);
                txtBarcode.Visible = true;
                lblTransCode.Text = transCode;
                lblTransactionType.Text = transaction;
                // The payment button starts hidden for every transaction and is shown again only
                // in the "Cash" branch below.
                btnPayment.Visible = false;
                // These two settings are overridden straight away by the _allowNEI block, so the
                // checkbox's final visibility follows _allowNEI alone.
                chkEffectInInventory.Visible = true;
                chkEffectInInventory.Enabled = true;

                chkEmployeeOnly.Checked = employeeOnly;

                chkIsKanego.Checked = isKanego;
                chkWithCreditLimit.Checked = withCreditLimit;
                chkWithOrdeSlip.Checked = withOrderSlip;

                lblPOSType.Text = posType;
                // Whether the sale date can be changed depends only on the form's canBackDate
                // field, not on the transaction type.
                dtpDate.Enabled = canBackDate;

                // The checkbox is cleared in both branches, so every newly selected transaction
                // starts with NoEffectOnInventory false in the save methods that read it.
                // _allowNEI only decides whether the cashier can see the checkbox and tick it.
                if (_allowNEI)
                {
                    chkEffectInInventory.Visible = true;
                    chkEffectInInventory.Checked = false;
                }
                else
                {
                    chkEffectInInventory.Visible = false;
                    chkEffectInInventory.Checked = false;
                }

                // posType is matched as an exact string. Any value other than "Cash" or "Non Cash"
                // leaves the signatory, sow/parity and batch/type controls as the reset left them,
                // and leaves the payment button hidden.
                if (posType == "Cash")
                {
                    // A cash sale hides the signatory labels and the PI-only inputs. It also
                    // removes those inputs from the tab order so keyboard navigation skips them.
                    enableSignatory(false);
                    
                    btnPayment.Visible = true;
                    lblSow.Visible = false;
                    lblParity.Visible = false;
                    txtSow.Visible = false;
                    txtParity.Visible = false;
                    txtSow.TabStop = false;
                    txtParity.TabStop = false;

                    lblBatch.Visible = false;
                    lblBatch.Visible = false;
                    lblType.Visible = false;
                    txtBatch.Visible = false;
                    cboType.Visible = false;
                    txtBatch.TabStop = false;
                }
                else if (posType == "Non Cash")
                {
                    // Non-cash sales show the signatory labels. The save methods send
                    // lblSignatory.Text as the record's signatory.
                    enableSignatory(true);

                    withExceedCreditLimit = withOverride;
                    withSignatory = _withSignatory;
                    signatoryOnly = _signatoryOnly;

                    // lblTransCode was just set from transCode, so this test matches the transCode
                    // argument. Sow, parity, batch and type are shown and tabbable only for "PI",
                    // because saveChargeInvoice requires them for that code.
                    if (lblTransCode.Text == "PI")
                    {
                        lblSow.Visible = true;
                        lblParity.Visible = true;
                        txtSow.Visible = true;
                        txtParity.Visible = true;
                        txtSow.TabStop = true;
                        txtParity.TabStop = true;

                        lblBatch.Visible = true;
                        lblBatch.Visible = true;
                        lblType.Visible = true;
                        txtBatch.Visible = true;
                        cboType.Visible = true;
                        txtBatch.TabStop = true;
                    }
                    else
                    {
                        lblSow.Visible = false;
                        lblParity.Visible = false;
                        txtSow.Visible = false;
                        txtParity.Visible = false;
                        txtSow.TabStop = false;
                        txtParity.TabStop = false;

                        lblBatch.Visible = false;
                        lblBatch.Visible = false;
                        lblType.Visible = false;
                        txtBatch.Visible = false;
                        cboType.Visible = false;
                        txtBatch.TabStop = false;
                    }
                }
            }
            // Focus goes to the code-number entry in every case, including when transaction is
            // empty.
            txtCodeNumber.Focus();
        }

        /// <summary>
        /// Shows or hides both signatory labels together, so they cannot get out of step.
        /// </summary>
        private void enableSignatory(bool v)
    {
			labelSignatory.Visible = v;
                lblSignatory.Visible = v;
        }

        /// <summary>
        /// Copies the items from dgvItems into a list, then fills a FeedsSubsidy header from labels
        /// and form fields. It registers the record through a local TransactionAdapterFS, but only
        /// if the displayed credit limit covers the total. On success it prints the invoice. On
        /// failure it shows the adapter's message, or a balance-exceeded message when the limit
        /// check fails.
        /// </summary>
        private void saveFS(decimal amountTendered, DataGridView dgvOtherPayment, decimal pointsUsed)
        {
            FeedsSubsidy feedsSubsidy = null;
            TransactionAdapterFS transAdapterFS = new TransactionAdapterFS();
            List<FeedsSubsidy> items = new List<FeedsSubsidy>();
            items = FeedsSubsidy.transferItemsToList(dgvItems);

            // Each nested object is created before any assignment. Chains such as
            // customer.member.PersonName.FirstName would throw NullReferenceException if any link
            // were null.
            feedsSubsidy = new FeedsSubsidy();
            feedsSubsidy.segment = new Segment();
            feedsSubsidy.segment.bsegment = new BusinessSegments();
            feedsSubsidy.segment.bsegment.branch = new Branch();
            feedsSubsidy.warehouse = new Warehouse();
            // customer is itself a Member that holds a separate member object. The details below
            // go on the inner customer.member, not on customer.
            feedsSubsidy.customer = new Customer.Class.Member();
            feedsSubsidy.customer.member = new Customer.Class.Member();
            feedsSubsidy.customer.youngCoop = new Customer.Class.YoungCooperative();
            feedsSubsidy.customer.member.PersonName = new General_Information.Class.Name();
            feedsSubsidy.customer.member.PersonAddress = new General_Information.Class.Address();
            feedsSubsidy.customer.youngCoop.PersonName = new General_Information.Class.Name();
            feedsSubsidy.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
            feedsSubsidy.coa = new ChartOfAccount();
            feedsSubsidy.customer.member.MemberId = lblCodeNumber.Text;
            feedsSubsidy.customer.member.PersonName.FirstName = lblName.Text;
            // This reads from the form's loaded customerInfo. If customerInfo or its member is
            // null, this line throws before anything is registered.
            feedsSubsidy.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
            feedsSubsidy.customer.member.kanegoCardNumber = lblCardNumber.Text;
            feedsSubsidy.customer.member.lrReference = lblValue8.Text;
            
            feedsSubsidy.customerType = lblCustomerType.Text;
            feedsSubsidy.signatory = lblSignatory.Text;
            feedsSubsidy.transType = lblTransactionType.Text;
            // decimal.Parse uses the current culture. A label such as "1250.00" parses, but empty
            // or non-numeric text throws FormatException and aborts the save before the adapter is
            // called. The same holds for every label parsed below.
            feedsSubsidy.total = decimal.Parse(lblTotal.Text);
            feedsSubsidy.amountReceived = amountTendered;
            feedsSubsidy.segment.segmentCode = segmentCode;
            feedsSubsidy.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            feedsSubsidy.segment.bsegment.branch.branchCode = branchCode;
            feedsSubsidy.warehouse.warehouseCode = warehouseCode;
            feedsSubsidy.transDate = dtpDate.Value;
            feedsSubsidy.vatExempt = decimal.Parse(lblVatExempt.Text);
            feedsSubsidy.vat = decimal.Parse(lblVat.Text);
            feedsSubsidy.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            feedsSubsidy.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            feedsSubsidy.feedsDiscount = decimal.Parse(lblDiscount.Text);
            feedsSubsidy.NoEffectOnInventory = chkEffectInInventory.Checked;
            feedsSubsidy.customer.member.ChargeLimit = decimal.Parse(lblCreditLimit.Text);

            // An equal amount passes. For example, a limit of 5000 with a total of 5000 registers,
            // while a total of 5000.01 shows the balance-exceeded message and registers nothing.
            // Round-tripping total through ToString and Parse gives back the same value.
            if (feedsSubsidy.customer.member.ChargeLimit >= decimal.Parse(feedsSubsidy.total.ToString()))
            {
                string msg = "";
                int invoiceID = 0;
                string transCode = string.Empty;

                // On true, the adapter supplies the new invoice id and trans code that
                // printInvoice uses. On false, msg carries the reason shown to the cashier.
                if (transAdapterFS.registerChargeInvoice(feedsSubsidy, items, out msg, out invoiceID, out transCode))
                {
                    printInvoice(invoiceID, transCode);
                }
                else
                {
                    msg = msg.ToString();
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Transaction failed.\n Loanable amount balance exceeded.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as saveFS. It also sends the remaining points parsed from
        /// lblPoints. It stores the adapter in the form field transAdapterECL rather than in a
        /// local, so that instance stays on the form after the call.
        /// </summary>
        private void saveECL(decimal amountTendered, DataGridView dgvOtherPayment, decimal pointsUsed)
        {
            ExpandedCreditLine expandedCreditLine = null;
            transAdapterECL = new TransactionAdapterECL();
            List<ExpandedCreditLine> items = new List<ExpandedCreditLine>();
            items = ExpandedCreditLine.transferItemsToList(dgvItems);

            expandedCreditLine = new ExpandedCreditLine();
            expandedCreditLine.segment = new Segment();
            expandedCreditLine.segment.bsegment = new BusinessSegments();
            expandedCreditLine.segment.bsegment.branch = new Branch();
            expandedCreditLine.warehouse = new Warehouse();
            expandedCreditLine.customer = new Customer.Class.Member();
            expandedCreditLine.customer.member = new Customer.Class.Member();
            expandedCreditLine.customer.youngCoop = new Customer.Class.YoungCooperative();
            expandedCreditLine.customer.member.PersonName = new General_Information.Class.Name();
            expandedCreditLine.customer.member.PersonAddress = new General_Information.Class.Address();
            expandedCreditLine.customer.youngCoop.PersonName = new General_Information.Class.Name();
            expandedCreditLine.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
            expandedCreditLine.coa = new ChartOfAccount();
            expandedCreditLine.customer.member.MemberId = lblCodeNumber.Text;
            expandedCreditLine.customer.member.PersonName.FirstName = lblName.Text;
            expandedCreditLine.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
            expandedCreditLine.customer.member.kanegoCardNumber = lblCardNumber.Text;
            expandedCreditLine.customer.member.lrReference = lblValue8.Text;
            // lblPoints must hold a parseable decimal for this save. saveFS does not read it.
            expandedCreditLine.kanegoPointsRemaining = decimal.Parse(lblPoints.Text);
            expandedCreditLine.customerType = lblCustomerType.Text;
            expandedCreditLine.signatory = lblSignatory.Text;
            expandedCreditLine.transType = lblTransactionType.Text;
            expandedCreditLine.total = decimal.Parse(lblTotal.Text);
            expandedCreditLine.amountReceived = amountTendered;
            expandedCreditLine.segment.segmentCode = segmentCode;
            expandedCreditLine.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            expandedCreditLine.segment.bsegment.branch.branchCode = branchCode;
            expandedCreditLine.warehouse.warehouseCode = warehouseCode;
            expandedCreditLine.transDate = dtpDate.Value;
            expandedCreditLine.vatExempt = decimal.Parse(lblVatExempt.Text);
            expandedCreditLine.vat = decimal.Parse(lblVat.Text);
            expandedCreditLine.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            expandedCreditLine.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            expandedCreditLine.feedsDiscount = decimal.Parse(lblDiscount.Text);
            expandedCreditLine.NoEffectOnInventory = chkEffectInInventory.Checked;

            expandedCreditLine.customer.member.ChargeLimit = decimal.Parse(lblCreditLimit.Text);

            // The same inclusive check as in saveFS: the displayed limit must be at least the
            // total, or nothing is registered.
            if (expandedCreditLine.customer.member.ChargeLimit >= decimal.Parse(expandedCreditLine.total.ToString()))
            {
                string msg = "";
                int invoiceID = 0;
                string transCode = string.Empty;

                if (transAdapterECL.registerChargeInvoice(expandedCreditLine, items, out msg, out invoiceID, out transCode))
                {
                    printInvoice(invoiceID, transCode);
                }
                else
                {
                    msg = msg.ToString();
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Transaction failed.\n Loanable amount balance exceeded.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors saveECL step for step. It differs only in using AgriProductionLoan records and
        /// the transAdapterAPL form field.
        /// </summary>
        private void saveAPL(decimal amountTendered, DataGridView dgvOtherPayment, decimal pointsUsed)
        {
            AgriProductionLoan agriProductionLoan = null;
            transAdapterAPL = new TransactionAdapterAPL();
            List<AgriProductionLoan> items = new List<AgriProductionLoan>();
            items = AgriProductionLoan.transferItemsToList(dgvItems);

            agriProductionLoan = new AgriProductionLoan();
            agriProductionLoan.segment = new Segment();
            agriProductionLoan.segment.bsegment = new BusinessSegments();
            agriProductionLoan.segment.bsegment.branch = new Branch();
            agriProductionLoan.warehouse = new Warehouse();
            agriProductionLoan.customer = new Customer.Class.Member();
            agriProductionLoan.customer.member = new Customer.Class.Member();
            agriProductionLoan.customer.youngCoop = new Customer.Class.YoungCooperative();
            agriProductionLoan.customer.member.PersonName = new General_Information.Class.Name();
            agriProductionLoan.customer.member.PersonAddress = new General_Information.Class.Address();
            agriProductionLoan.customer.youngCoop.PersonName = new General_Information.Class.Name();
            agriProductionLoan.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
            agriProductionLoan.coa = new ChartOfAccount();
            agriProductionLoan.customer.member.MemberId = lblCodeNumber.Text;
            agriProductionLoan.customer.member.PersonName.FirstName = lblName.Text;
            agriProductionLoan.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
            agriProductionLoan.customer.member.kanegoCardNumber = lblCardNumber.Text;
            agriProductionLoan.customer.member.lrReference = lblValue8.Text;
            // As in saveECL, an unparseable lblPoints text throws here, before the limit check.
            agriProductionLoan.kanegoPointsRemaining = decimal.Parse(lblPoints.Text);
            agriProductionLoan.customerType = lblCustomerType.Text;
            agriProductionLoan.signatory = lblSignatory.Text;
            agriProductionLoan.transType = lblTransactionType.Text;
            agriProductionLoan.total = decimal.Parse(lblTotal.Text);
            agriProductionLoan.amountReceived = amountTendered;
            agriProductionLoan.segment.segmentCode = segmentCode;
            agriProductionLoan.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            agriProductionLoan.segment.bsegment.branch.branchCode = branchCode;
            agriProductionLoan.warehouse.warehouseCode = warehouseCode;
            agriProductionLoan.transDate = dtpDate.Value;
            agriProductionLoan.vatExempt = decimal.Parse(lblVatExempt.Text);
            agriProductionLoan.vat = decimal.Parse(lblVat.Text);
            agriProductionLoan.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            agriProductionLoan.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            agriProductionLoan.feedsDiscount = decimal.Parse(lblDiscount.Text);
            agriProductionLoan.NoEffectOnInventory = chkEffectInInventory.Checked;

            agriProductionLoan.customer.member.ChargeLimit = decimal.Parse(lblCreditLimit.Text);

            // An inclusive limit check. A total equal to the displayed credit limit still proceeds
            // to registration.
            if (agriProductionLoan.customer.member.ChargeLimit >= decimal.Parse(agriProductionLoan.total.ToString()))
            {
                string msg = "";
                int invoiceID = 0;
                string transCode = string.Empty;

                if (transAdapterAPL.registerChargeInvoice(agriProductionLoan, items, out msg, out invoiceID, out transCode))
                {
                    printInvoice(invoiceID, transCode);
                }
                else
                {
                    msg = msg.ToString();
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Transaction failed.\n Loanable amount balance exceeded.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works like saveFS but with CreditProgram records and registerCreditProgram, stored in
        /// the transAdapterCreditProgram field. Unlike the other limit-checked saves, it sets no
        /// lrReference, remaining points or NoEffectOnInventory. Its refusal message also reads
        /// "Credit limit exceeded".
        /// </summary>
        private void saveCreditProgramInvoice(decimal amountTendered, DataGridView dgvOtherPayment, decimal pointsUsed)
        {
            CreditProgram creditProgram = null;
            transAdapterCreditProgram = new TransactionAdapterCreditProgram();
            List<CreditProgram> items = new List<CreditProgram>();
            items = CreditProgram.transferItemsToList(dgvItems);

            creditProgram = new CreditProgram();
            creditProgram.segment = new Segment();
            creditProgram.segment.bsegment = new BusinessSegments();
            creditProgram.segment.bsegment.branch = new Branch();
            creditProgram.warehouse = new Warehouse();
            creditProgram.customer = new Customer.Class.Member();
            creditProgram.customer.member = new Customer.Class.Member();
            creditProgram.customer.youngCoop = new Customer.Class.YoungCooperative();
            creditProgram.customer.member.PersonName = new General_Information.Class.Name();
            creditProgram.customer.member.PersonAddress = new General_Information.Class.Address();
            creditProgram.customer.youngCoop.PersonName = new General_Information.Class.Name();
            creditProgram.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
            creditProgram.coa = new ChartOfAccount();
            creditProgram.customer.member.MemberId = lblCodeNumber.Text;
            creditProgram.customer.member.PersonName.FirstName = lblName.Text;
            creditProgram.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
            creditProgram.customer.member.kanegoCardNumber = lblCardNumber.Text;
            creditProgram.customerType = lblCustomerType.Text;
            creditProgram.signatory = lblSignatory.Text;
            creditProgram.transType = lblTransactionType.Text;
            creditProgram.total = decimal.Parse(lblTotal.Text);
            creditProgram.amountReceived = amountTendered;
            creditProgram.segment.segmentCode = segmentCode;
            creditProgram.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            creditProgram.segment.bsegment.branch.branchCode = branchCode;
            creditProgram.warehouse.warehouseCode = warehouseCode;
            creditProgram.transDate = dtpDate.Value;
            creditProgram.vatExempt = decimal.Parse(lblVatExempt.Text);
            creditProgram.vat = decimal.Parse(lblVat.Text);
            creditProgram.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            creditProgram.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            creditProgram.feedsDiscount = decimal.Parse(lblDiscount.Text);

            creditProgram.customer.member.ChargeLimit = decimal.Parse(lblCreditLimit.Text);

            // A total greater than the displayed limit is refused on the form. The adapter is
            // never reached in that case.
            if (creditProgram.customer.member.ChargeLimit >= decimal.Parse(creditProgram.total.ToString()))
            {
                string msg = "";
                int invoiceID = 0;
                string transCode = string.Empty;

                // This calls registerCreditProgram rather than registerChargeInvoice. The invoice
                // id and trans code come back the same way.
                if (transAdapterCreditProgram.registerCreditProgram(creditProgram, items, out msg, out invoiceID, out transCode))
                {
                    printInvoice(invoiceID, transCode);
                }
                else
                {
                    msg = msg.ToString();
                    MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MetroMessageBox.Show(mainForm, "Transaction failed.\n Credit limit exceeded.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs the PI-only input checks first. Each failing check shows a message and returns
        /// before any record is built. There is no credit-limit comparison on the form.
        /// chkWithCreditLimit.Checked and a trailing true are passed to the adapter, and
        /// surveyResult goes onto the record unchanged, null included.
        /// </summary>
        private void saveChargeInvoice(decimal amountTendered, DataGridView dgvOtherPayment, decimal pointsUsed, bool? surveyResult)
        {
            //check if pigibig type is present...
            if (lblTransCode.Text == "PI")
            {
                // Only an exactly empty value is rejected. Text made of spaces passes this check.
                if (txtSow.Text == string.Empty || txtParity.Text == string.Empty)
                {
                    MetroMessageBox.Show(mainForm, "Sow and parity are required for Pigibig invoice.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the exact text "0000" is rejected. Values such as "0" or "000" pass. The
                // cashier is returned to the parity box with its text selected.
                if (txtParity.Text == "0000")
                {
                    MetroMessageBox.Show(mainForm, "Please enter valid data of parity. It cannot proceed transaction..", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtParity.SelectAll();
                    txtParity.Focus();
                    return;
                }

                // Batch must be non-empty and not exactly "0000". On failure, focus returns to the
                // batch box with its text selected.
                if (string.IsNullOrEmpty(txtBatch.Text) || txtBatch.Text == "0000")
                {
                    MetroMessageBox.Show(mainForm, "Please enter valid data of batch. It cannot proceed transaction.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBatch.SelectAll();
                    txtBatch.Focus();
                    return;
                }

                // SelectedIndex is -1 when nothing is chosen in the type combo box.
                if (cboType.SelectedIndex < 0)
                {
                    MetroMessageBox.Show(mainForm, "Please select type. It cannot proceed transaction.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            ChargeInvoice chargeInvoice = null;
            // The adapter is stored in the transAdapterChargeInvoice form field, as ECL and APL do
            // with theirs.
            transAdapterChargeInvoice = new TransactionAdapterChargeInvoice();
            List<ChargeInvoice> items = new List<ChargeInvoice>();
            items = ChargeInvoice.transferItemsToList(dgvItems);

            chargeInvoice = new ChargeInvoice();
            chargeInvoice.segment = new Segment();
            chargeInvoice.segment.bsegment = new BusinessSegments();
            chargeInvoice.segment.bsegment.branch = new Branch();
            chargeInvoice.warehouse = new Warehouse();
            chargeInvoice.customer = new Customer.Class.Member();
            chargeInvoice.customer.member = new Customer.Class.Member();
            chargeInvoice.customer.youngCoop = new Customer.Class.YoungCooperative();
            chargeInvoice.customer.member.PersonName = new General_Information.Class.Name();
            chargeInvoice.customer.member.PersonAddress = new General_Information.Class.Address();
            chargeInvoice.customer.youngCoop.PersonName = new General_Information.Class.Name();
            chargeInvoice.customer.youngCoop.PersonAddress = new General_Information.Class.Address();
            chargeInvoice.coa = new ChartOfAccount();
            chargeInvoice.customer.member.MemberId = lblCodeNumber.Text;
            chargeInvoice.customer.member.PersonName.FirstName = lblName.Text;
            chargeInvoice.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
            chargeInvoice.customer.member.kanegoCardNumber = lblCardNumber.Text;
            // The remaining points parse from lblPoints. Non-numeric text throws here after the PI
            // checks have passed.
            chargeInvoice.kanegoPointsRemaining = decimal.Parse(lblPoints.Text);
            chargeInvoice.customerType = lblCustomerType.Text;
            chargeInvoice.signatory = lblSignatory.Text;
            chargeInvoice.transType = lblTransactionType.Text;
            chargeInvoice.total = decimal.Parse(lblTotal.Text);
            chargeInvoice.amountReceived = amountTendered;
            // The ded discount is read only by this save. It comes from lblDedDiscount.
            chargeInvoice.dedDiscount = decimal.Parse(lblDedDiscount.Text);
            chargeInvoice.segment.segmentCode = segmentCode;
            chargeInvoice.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            chargeInvoice.segment.bsegment.branch.branchCode = branchCode;
            chargeInvoice.warehouse.warehouseCode = warehouseCode;
            chargeInvoice.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            chargeInvoice.transDate = dtpDate.Value;
            chargeInvoice.vatExempt = decimal.Parse(lblVatExempt.Text);
            chargeInvoice.vat = decimal.Parse(lblVat.Text);
            chargeInvoice.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            chargeInvoice.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            chargeInvoice.feedsDiscount = decimal.Parse(lblDiscount.Text);
            // Employee and young-coop ids and names are copied from labels as displayed.
            // EmployeeOnly mirrors the checkbox that setSelectedTransaction set from its
            // employeeOnly argument.
            chargeInvoice.EmployeeID = lblEmployeeCode.Text;
            chargeInvoice.EmployeeName = lblEmployeeName.Text;
            chargeInvoice.EmployeeOnly = chkEmployeeOnly.Checked;
            chargeInvoice.YoungCoopID = lblLabCoopCode.Text;
            chargeInvoice.YoungCoopName = lblLabCoopName.Text;
            chargeInvoice.accountNo = lblAccountNumber.Text;
            // Convert.ToDecimal parses with the current culture like decimal.Parse, so these
            // labels need numeric text too.
            chargeInvoice.grossTotal = Convert.ToDecimal(lblGrossAmount.Text);
            chargeInvoice.kanegoDiscount = Convert.ToDecimal(lblKanegoDiscount.Text);
            chargeInvoice.SurveyResult = surveyResult;
            chargeInvoice.SeniorID = txtSeniorID.Text;
            chargeInvoice.NoEffectOnInventory = chkEffectInInventory.Checked;
            // A redeemed COLA order slip's reference, shown while its sale is open, is kept on
            // the sale.
            chargeInvoice.ColaReference = lblColaReference.Visible ? lblColaReference.Text : null;
            
            // The sow, parity, type and batch values are attached only for "PI". They are
            // validated above, and sow is upper-cased, so "ab12" is stored as "AB12". For other
            // codes these fields are not assigned.
            if (lblTransCode.Text == "PI")
            {
                chargeInvoice.sow = txtSow.Text.ToUpper();
                chargeInvoice.parity = txtParity.Text;
                chargeInvoice.LrType = cboType.Text;
                chargeInvoice.LrBatch = txtBatch.Text;
            }

            string msg = "";
            int invoiceID = 0;
            string transCode = string.Empty;
            // The checkbox value lets the adapter decide whether a credit limit applies. A false
            // result leaves the form unchanged apart from the error message.
            if (transAdapterChargeInvoice.registerChargeInvoice(chargeInvoice, items, chkWithCreditLimit.Checked, out msg, out invoiceID, out transCode, true))
            {
                printInvoice(invoiceID, transCode);
            }
            else
            {
                msg = msg.ToString();
                MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a Cola record that carries an employee where the other saves carry a young-coop.
        /// It registers through registerCola with no credit-limit check. It prints on success and
        /// shows the adapter's message on failure.
        /// </summary>
        private void saveCola(decimal amountTendered, DataGridView dgvOtherPayment)
        {
            Cola cola = null;
            transAdapterCola = new TransactionAdapterCola();
            List<Cola> items = new List<Cola>();
            items = Cola.transferItemsToList(dgvItems);

            cola = new Cola();
            cola.segment = new Segment();
            cola.segment.bsegment = new BusinessSegments();
            cola.segment.bsegment.branch = new Branch();
            cola.warehouse = new Warehouse();
            cola.customer = new Customer.Class.Member();
            cola.customer.member = new Customer.Class.Member();
            // Only the employee branch and its name and address objects are created here.
            // customer.youngCoop is not created, unlike in the other saves.
            cola.customer.employee = new HumanResource.Class.Employee();
            cola.customer.member.PersonName = new General_Information.Class.Name();
            cola.customer.member.PersonAddress = new General_Information.Class.Address();
            cola.customer.employee.PersonName = new General_Information.Class.Name();
            cola.customer.employee.PersonAddress = new General_Information.Class.Address();
            cola.coa = new ChartOfAccount();

            // The test uses the loaded customerInfo, not the label. When its member id is exactly
            // "NM00000", the record gets a blank member id and name. Any other id copies
            // lblCodeNumber and lblName.
            if (customerInfo.member.MemberId == "NM00000")
            {
                cola.customer.member.MemberId = "";
                cola.customer.member.PersonName.FirstName = "";
            }
            else
            {
                cola.customer.member.MemberId = lblCodeNumber.Text;
                cola.customer.member.PersonName.FirstName = lblName.Text;
            }

            // Employee id and name always come from the employee labels, whichever member branch
            // was taken above.
            cola.customer.employee.employeeId = lblEmployeeCode.Text;
            cola.customer.employee.PersonName.FirstName = lblEmployeeName.Text;
            cola.customerType = lblCustomerType.Text;
            // Taken from the label whether or not it is visible. saveChargeInvoice instead sends
            // null while the label is hidden.
            cola.colaReference = lblColaReference.Text;
            cola.signatory = lblSignatory.Text;
            cola.transType = lblTransactionType.Text;
            cola.total = decimal.Parse(lblTotal.Text);
            cola.amountReceived = amountTendered;
            cola.segment.segmentCode = segmentCode;
            cola.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            cola.segment.bsegment.branch.branchCode = branchCode;
            cola.warehouse.warehouseCode = warehouseCode;
            cola.transDate = dtpDate.Value;
            cola.vatExempt = decimal.Parse(lblVatExempt.Text);
            cola.vat = decimal.Parse(lblVat.Text);
            cola.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            cola.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            cola.feedsDiscount = decimal.Parse(lblDiscount.Text);

            string msg = "";
            int invoiceID = 0;
            string transCode = string.Empty;
            // On true, the returned id and trans code drive printInvoice. On false, msg is shown
            // after the "Transaction failed." line.
            if (transAdapterCola.registerCola(cola, items, out msg, out invoiceID, out transCode))
            {
                printInvoice(invoiceID, transCode);
            }
            else
            {
                msg = msg.ToString();
                MetroMessageBox.Show(mainForm, "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
