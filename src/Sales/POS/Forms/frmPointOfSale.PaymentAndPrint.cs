/*
 * Turns a finished sale on the point-of-sale form into a saved chit or cash invoice, then prints
 * its receipt. Payment starts from the keyboard handler: F9 and F10 open the express or
 * other-payment dialogs, after checks on the total, the item rows and the customer's card and
 * credit status. The save methods copy the customer, totals, tax and discount labels and the
 * segment, branch and warehouse codes into a transaction object. They pass it with the item lines
 * to a transaction adapter and, on success, hand the returned number to printInvoice. printInvoice
 * previews or prints the receipt on a background task and clears the form without waiting. The
 * express dialog returns its amounts through the fields total_amount, change_money, other_payment
 * and points_used, which are reset before it opens.
 */
using MetroFramework;
using MySql.Data.MySqlClient;
using GARVEREL.Accounting.Class;
using GARVEREL.Customer.Class;
using GARVEREL.Database;
using GARVEREL.Finance.Classes;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.ModalPopUp;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Transactions;
using GARVEREL.Systems.Administation.Class;
using GARVEREL.Systems.Administration.Forms;
using GARVEREL.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    /// <summary>
    /// POS window form is a metro form. It contains the POS system
    /// </summary>
    public partial class frmPointOfSale : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Saves the chit
        /// </summary>
        /// <param name="amountTendered">The amount rendered by the customer</param>
        /// <param name="dgvOtherPayment">The datagridview containing the inputted details of other payment modes</param>
        private void saveChit(decimal amountTendered, DataGridView dgvOtherPayment)
        {
            GARVEREL.Sales.POS.Transactions.Chit trans = null;
            transAdapterChit = new TransactionAdapterChit();
            List<Chit> list = new List<Chit>();
            // Each row of the item grid becomes a Chit line; these lines go to registerChit
            // together with the header built below.
            list = Chit.transferItemsToList(dgvItems);

            // Every nested object on the path to a field set below is created here, so assignments
            // such as trans.customer.member.PersonName.FirstName never meet a null reference. A
            // chit carries an employee under the customer, where a sales invoice carries a young
            // cooperative record instead.
            trans = new GARVEREL.Sales.POS.Transactions.Chit
                    {
                        segment = new GARVEREL.Systems.Setup.Class.Segment
                        {
                            bsegment = new BusinessSegments
                            {
                                branch = new Branch()
                            }
                        },
                        warehouse = new Warehouse(),
                        customer = new GARVEREL.Customer.Class.Member()
                        {
                            member = new GARVEREL.Customer.Class.Member()
                            {
                                PersonName = new Name(),
                                PersonAddress = new Address(),
                            },
                            employee = new Employee()
                            {
                                PersonName = new Name(),
                                PersonAddress = new Address(),
                            },
                        },
                        coa = new ChartOfAccount()
                    };
            // When the loaded customer's member id equals this literal, the chit is saved with an
            // empty member id and first name; any other customer has the code and name labels
            // copied in.
            if (customerInfo.member.MemberId == "NM00000")
            {
                trans.customer.member.MemberId = "";
                trans.customer.member.PersonName.FirstName = "";
            }
            else
            {
                trans.customer.member.MemberId = lblCodeNumber.Text;
                trans.customer.member.PersonName.FirstName = lblName.Text;
            }
            trans.customer.employee.employeeId = lblEmployeeCode.Text;
            trans.customer.employee.PersonName.FirstName = lblEmployeeName.Text;
            trans.customerType = lblCustomerType.Text;
            trans.signatory = lblSignatory.Text;
            trans.transType = lblTransactionType.Text;
            // Totals, tax and discount figures are parsed from the labels under the current
            // culture, so a label that does not hold a number throws a FormatException here,
            // before anything is saved.
            trans.total = decimal.Parse(lblTotal.Text);
            trans.amountReceived = amountTendered;
            trans.segment.segmentCode = segmentCode;
            trans.segment.bsegment.bussinessSegmentCode = bsegmentCode;
            trans.segment.bsegment.branch.branchCode = branchCode;
            trans.warehouse.warehouseCode = warehouseCode;
            trans.transDate = dtpDate.Value;
            trans.vatExempt = decimal.Parse(lblVatExempt.Text);
            trans.vat = decimal.Parse(lblVat.Text);
            trans.vatableAmount = decimal.Parse(lblVatableAmount.Text);
            trans.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
            trans.feedsDiscount = decimal.Parse(lblDiscount.Text);
            // The limit is the one the till shows for the customer, as in the other credit saves.
            trans.customer.employee.chitLimit = decimal.Parse(lblCreditLimit.Text);
            // The chit is registered only when the limit covers the whole total, equality
            // included. With a limit of 5000, totals of 4800.50 or 5000 are registered and 5200 is
            // refused with the message below. The total is round-tripped through its string form
            // before the comparison.
            if (trans.customer.employee.chitLimit >= decimal.Parse(trans.total.ToString()))//if within balance
            {
                string msg = "";
                int transNum = 0;
                string reference = string.Empty;
                // registerChit reports through out parameters: msg holds the failure text, and
                // transNum and reference identify the saved chit, which printInvoice then prints
                // before clearing the form.
                if (this.transAdapterChit.registerChit(trans, list, out msg, out transNum, out reference) == true)
                {
                    this.printInvoice(transNum, reference);
                }
                else
                {
                    msg = msg.ToString();
                    // On failure the form is not reset, so the items and customer stay on screen.
                    MetroMessageBox.Show(
                        this.mainForm,
                        "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Transaction failed.\n Not enough chit limit", "Result",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Saves the cash invoice
        /// </summary>
        /// <param name="amountTendered">The amount rendered by the customer</param>
        /// <param name="change">The change to be returned to the customer</param>
        /// <param name="dgvOtherPayment">The datagridview containing the inputted details of other payment modes</param>
        /// <param name="pointsUsed">The number of points used in paying the transaction</param>
        /// <param name="surveyResult">(Optional) Satisfied or not with our service?</param>
        private void saveCashInvoice(decimal amountTendered, decimal change, DataGridView dgvOtherPayment, decimal pointsUsed, bool? surveyResult)
        {
            // trans is still null when handed to transferPaymentsToList; that call only fills
            // listOfPayment, and the header object is built afterwards.
            GARVEREL.Sales.POS.Transactions.SalesInvoice trans = null;
            transAdapterSalesInvoice = new TransactionAdapterSalesInvoice();
            List<SalesInvoice> list = new List<SalesInvoice>();
            List<PaymentMode> listOfPayment = new List<PaymentMode>();

            list = SalesInvoice.transferItemsToList(dgvItems);
            // Payments are checked and collected before any header field is set. When a row fails
            // a validator, that validator has already shown its message, and the method ends
            // without saving or printing.
            if (transferPaymentsToList(trans, listOfPayment, dgvOtherPayment))
            {
                // As in saveChit, the nested objects are created up front so the property paths
                // below are never null; here the customer carries a young cooperative record
                // instead of an employee.
                trans = new GARVEREL.Sales.POS.Transactions.SalesInvoice
                {
                    segment = new GARVEREL.Systems.Setup.Class.Segment
                    {
                        bsegment = new BusinessSegments
                        {
                            branch = new Branch()
                        }
                    },
                    warehouse = new Warehouse(),
                    customer = new GARVEREL.Customer.Class.Member()
                    {
                        member = new GARVEREL.Customer.Class.Member()
                        {
                            PersonName = new Name(),
                            PersonAddress = new Address(),
                        },
                        youngCoop = new YoungCooperative()
                        {
                            PersonName = new Name(),
                            PersonAddress = new Address(),
                        },
                    },
                    coa = new ChartOfAccount()
                };
                trans.customer.member.MemberId = lblCodeNumber.Text;
                trans.customer.member.PersonName.FirstName = lblName.Text;
                // The card flag comes from the loaded customer record, while the card number comes
                // from the label; the payment methods compare the two before taking a cash
                // payment.
                trans.customer.member.isKanegoSosyo = customerInfo.member.isKanegoSosyo;
                trans.customer.member.kanegoCardNumber = lblCardNumber.Text;
                trans.customer.youngCoop.MemberId = lblLabCoopCode.Text;
                trans.customer.youngCoop.PersonName.FirstName = lblLabCoopName.Text;
                // Remaining points are the points label less those spent on this payment: 120
                // shown and 20 used saves 100.
                trans.kanegoPointsRemaining = decimal.Parse(lblPoints.Text) - pointsUsed;
                trans.customerType = lblCustomerType.Text;
                trans.transType = lblTransactionType.Text;
                trans.total = decimal.Parse(lblTotal.Text);
                trans.amountReceived = amountTendered;
                trans.change = change;
                trans.vatExempt = decimal.Parse(lblVatExempt.Text);
                trans.vat = decimal.Parse(lblVat.Text);
                trans.vatableAmount = decimal.Parse(lblVatableAmount.Text);
                trans.srDiscount = decimal.Parse(lblSeniorDiscount.Text);
                trans.feedsDiscount = decimal.Parse(lblDiscount.Text);
                trans.kanegoDiscount = decimal.Parse(lblKanegoDiscount.Text);
                trans.grossTotal = decimal.Parse(lblGrossAmount.Text);
                trans.segment.segmentCode = segmentCode;
                trans.segment.bsegment.bussinessSegmentCode = bsegmentCode;
                trans.segment.bsegment.branch.branchCode = branchCode;
                trans.warehouse.warehouseCode = warehouseCode;
                trans.dedDiscount = decimal.Parse(lblDedDiscount.Text);
                trans.transDate = dtpDate.Value;
                trans.NoEffectOnInventory = chkEffectInInventory.Checked;
                trans.kanegoDiscount = Convert.ToDecimal(lblKanegoDiscount.Text);
                trans.SurveyResult = surveyResult;
                trans.SeniorID = txtSeniorID.Text;
                string msg = "";
                int transNum = 0;
                string reference = string.Empty;

                // The adapter receives the header, the item lines and the collected payments.
                // transNum and reference come back for printing, and msg carries the error text on
                // failure.
                if (this.transAdapterSalesInvoice.registerSalesInvoice(trans, list, listOfPayment, out msg, out transNum, out reference, true) == true)
                {
                    this.printInvoice(transNum, reference);
                }
                else
                {
                    msg = msg.ToString();
                    MetroMessageBox.Show(
                        this.mainForm,
                        "Transaction failed.\n" + msg, "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Prints the invoice
        /// </summary>
        /// <param name="transNum">The transaction number to be printed</param>
        public void printInvoice(int transNum, string reference)
        {
            // Focus returns to the customer code box before the report work starts.
            this.txtCodeNumber.Focus();
            // previewBeforePrint chooses between opening the receipt in a viewer window and
            // sending it straight to the configured printer. Both run on a thread-pool task, so
            // the sale screen is not held while the report loads.
            if (previewBeforePrint)
            {
                Task.Run(() => showReport(transNum))
                    .ContinueWith(t =>
                    {
                        // When the report task faulted or was cancelled, the continuation rethrows
                        // its AggregateException; this happens inside the continuation task, not
                        // on the calling thread.
                        if (t.IsFaulted || t.IsCanceled)
                        {
                            throw t.Exception; // Propagate error
                        }
                    }); // To Execute
            }
            else
            {
                Task.Run(() => callReportDocument(transNum))
                .ContinueWith(t =>
                {
                    if (t.IsFaulted || t.IsCanceled)
                    {
                        throw t.Exception; // Propagate error
                    }
                }); // To Execute
            }
            // The form is cleared right after the task starts, without waiting for it. The report
            // work needs only transNum, which the lambda captured when the task was created.
            this.resetAndClearForm();
        }
        /// <summary>
        /// This shows the report
        /// </summary>
        /// <param name="transNum">The transaction number of the report</param>
        private void showReport(int transNum)
        {
            // The viewer gets the transaction number as text and a template path relative to the
            // reports folder. ShowDialog blocks the running task until the viewer is closed.
            GARVEREL.Sales.POS.Report.frmReceipt receipt = new GARVEREL.Sales.POS.Report.frmReceipt(transNum.ToString(), "pos\\POSReceipt.rpt");
            receipt.ShowDialog();
        }
        /// <summary>
        /// Initializes the report variable
        /// </summary>
        private void InitializeReport()
        {
            // Loads the blank template from reports\pos under the executable's folder into cryRpt;
            // the using block disposes that document when the block ends.
            using (cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument())
            {
                string path = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\reports\\", "pos\\blank.rpt");
                cryRpt.Load(path);
            }
        }
        /// <summary>
        /// Calls the report document
        /// </summary>
        /// <param name="transNum">The transaction number of the report to be printed</param>
        private void callReportDocument(int transNum)
        {
            // Any exception in this block ends in the catch below, which offers a retry. That
            // includes a missing template, a printer error or a failure while marking the receipt
            // printed.
            try
            {
                //printer setup
                string path = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\reports\\", "pos\\POSReceipt.rpt");
                // The printer name comes from the POSPrinter app setting; when the key is absent,
                // ConfigurationManager returns null.
                string printer = ConfigurationManager.AppSettings["POSPrinter"];
                using (cryRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument())
                {
                    // The template is checked before loading, so an absent file produces this
                    // readable message in the catch rather than a report engine error.
                    if (!File.Exists(path))
                    {
                        throw new Exception("POS receipt template is missing. It cannot be printed.");
                    }
                    cryRpt.Load(path);
                    cryRpt.PrintOptions.PrinterName = printer;

                    // Database logon details are applied to the report before the parameter is
                    // set, so the report can query the transaction named by transNum.
                    DatabaseConfiguration.setDbInfo(cryRpt);
                    cryRpt.SetParameterValue("transNum", transNum.ToString());
                    cryRpt.PrintOptions.PrinterDuplex = CrystalDecisions.Shared.PrinterDuplex.Simplex;
                    // Prints one uncollated copy; a start and end page of zero prints every page
                    // of the report.
                    cryRpt.PrintToPrinter(1, false, 0, 0);
                    // The receipt is marked printed only after PrintToPrinter returns without an
                    // exception; a fresh adapter instance performs the update.
                    this.transAdapterSalesInvoice = new TransactionAdapterSalesInvoice();
                    this.transAdapterSalesInvoice.updatePrinted(transNum);
                }
            }
            catch (Exception ex)
            {
                // The first box shows the error and the second asks whether to retry. Each Yes
                // calls this method again from inside the catch, so repeated failures nest one
                // call per retry. No ends the attempt with the receipt left unmarked. If the
                // failure came from updatePrinted after printing succeeded, a retry prints the
                // receipt a second time.
                MetroMessageBox.Show(this.mainForm, "Print failed.\n" + ex.Message + "\n Please check your printer.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (MetroMessageBox.Show(this,
                         "Retry to print invoice?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                {
                    callReportDocument(transNum);
                }
            }
        }
        /// <summary>
        /// Transfers the payments information into the transaction
        /// </summary>
        /// <param name="transaction">Reference to the transaction</param>
        /// <param name="iPayment">Reference to the list of payments inputted</param>
        /// <param name="dgvOtherPayment">The datagridview for other payments</param>
        /// <returns>True if the transaction is passed if all requirements are met. False if otherwise</returns>
        private bool transferPaymentsToList(GARVEREL.Sales.POS.Transactions.PointOfSale transaction, List<PaymentMode> iPayment, DataGridView dgvOtherPayment)
        {
            // Each grid row is handled on its own. Rows whose paymentName cell is empty, such as
            // the blank new row of an editable grid, are skipped and add nothing.
            foreach (DataGridViewRow dr in dgvOtherPayment.Rows)
            {
                // A new transaction object matching the POS type is created for every row, so each
                // row adds its own PaymentMode instance to the list.
                if (lblPOSType.Text == "Cash")
                {
                    transaction = new GARVEREL.Sales.POS.Transactions.SalesInvoice();
                }
                else if (lblPOSType.Text == "Non Cash")
                {
                    transaction = new GARVEREL.Sales.POS.Transactions.ChargeInvoice();
                }
                transaction.payment = new PaymentMode();

                if (dr.Cells["paymentName"].Value != null)
                {
                    // Ending the edit commits any cell still being edited in the item grid before
                    // the payment values are read.
                    dgvItems.EndEdit();
                    transaction.payment.paymentCode = (string)dr.Cells["paymentName"].Value;
                    // A missing bank code becomes an empty string, so validateBankCode can test it
                    // with IsNullOrWhiteSpace.
                    transaction.payment.bankCode = dr.Cells["bankCode"].Value == null ? string.Empty : dr.Cells["bankCode"].Value.ToString();
                    // EditedFormattedValue reads what is typed in a cell still being edited; an
                    // empty or non-numeric amount is read as zero, which validateAmount reports.
                    decimal parsedAmount;
                    decimal.TryParse(dr.Cells["amount"].EditedFormattedValue.ToString(), out parsedAmount);
                    transaction.payment.amount = parsedAmount;
                    transaction.payment.checkNumber = (dr.Cells["checkNumber"].EditedFormattedValue.ToString());
                    transaction.payment.accountCode = (dr.Cells["accountCode"].EditedFormattedValue.ToString());
                    transaction.payment.accountName = (dr.Cells["accountName"].EditedFormattedValue.ToString());
                    // The check date is parsed only when the cell holds text; otherwise it keeps
                    // its unset value. Text that DateTime.Parse cannot read throws here.
                    if (dr.Cells["checkDate"].Value != null && dr.Cells["checkDate"].Value.ToString() != "")
                    {
                        transaction.payment.checkDate = DateTime.Parse(dr.Cells["checkDate"].Value.ToString());
                    }
                    // The validators run in a fixed order: amount, check number, bank code, check
                    // date. The first failure shows its message and returns false, and rows
                    // already added to iPayment stay there.
                    decimal value = transaction.payment.amount;
                    if (validateAmount(value.ToString()) == false)
                    {
                        return false;
                    }
                    if (validateCheckNumber(transaction.payment.checkNumber.ToString(),
                        transaction.payment.paymentCode.ToString()) == false)
                    {
                        return false;
                    }
                    if (validateBankCode(transaction.payment.bankCode.ToString(),
                        transaction.payment.paymentCode.ToString()) == false)
                    {
                        return false;
                    }
                    // An unset checkDate is DateTime.MinValue, which validateCheckDate reads as no
                    // date under any culture.
                    if (validateCheckDate(transaction.payment.checkDate.ToString(),
                        transaction.payment.paymentCode) == false)
                    {
                        return false;
                    }
                    // A row joins the list only after all four checks pass.
                    iPayment.Add(transaction.payment);
                }
            }
            // True also results when no row holds a payment name; the list is then empty.
            return true;
        }
        /// <summary>
        /// Validates the check date
        /// </summary>
        /// <param name="checkDate">The date in the check</param>
        /// <param name="paymentName">The payment name</param>
        /// <returns>True if meets all requirements of check date</returns>
        private bool validateCheckDate(string checkDate, string paymentName)
        {
            // A missing date fails only for the CHECK and GC payment codes. Any other code passes
            // whatever the date, so a blank date with a cash code returns true.
            bool areCorrect = true;

            // The literal and DateTime.MinValue under the current culture both mean no date.
            if (checkDate == null || String.IsNullOrWhiteSpace(checkDate) || checkDate == "01/01/0001 12:00:00 AM" || checkDate == DateTime.MinValue.ToString())
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    this.displayMessageBox("Check Date is required.", "Payment",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return areCorrect = false;
                }
            }
            return areCorrect;
        }
        /// <summary>
        /// Validates the bank code
        /// </summary>
        /// <param name="bankCode">The bank code</param>
        /// <param name="paymentName">The payment name</param>
        /// <returns>True if meets all requirements of bank code</returns>
        private bool validateBankCode(string bankCode, string paymentName)
        {
            // Same rule as the check date: a blank bank code is rejected only for CHECK and GC
            // payments, and the message is shown before false is returned.
            bool areCorrect = true;

            if (String.IsNullOrWhiteSpace(bankCode))
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    this.displayMessageBox("Bank Code is required.", "Payment",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return areCorrect = false;
                }
            }
            return areCorrect;
        }
        /// <summary>
        /// Validates the check number
        /// </summary>
        /// <param name="chekcNumber">The check number</param>
        /// <param name="paymentName">The payment name</param>
        /// <returns>True if meets all requirements of check number</returns>
        private bool validateCheckNumber(string chekcNumber, string paymentName)
        {
            // A check number that is empty or whitespace only counts as blank. It is rejected for
            // CHECK and GC payments and accepted for every other code.
            bool areCorrect = true;

            if (String.IsNullOrWhiteSpace(chekcNumber))
            {
                if (paymentName == "CHECK" || paymentName == "GC")
                {
                    this.displayMessageBox("Check Number is required.", "Payment",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return areCorrect = false;
                }
            }
            return areCorrect;
        }
        /// <summary>
        /// Validates the amount inputted
        /// </summary>
        /// <param name="amount">The amount inputted</param>
        /// <returns>True if amount entered is valid</returns>
        private bool validateAmount(string amount)
        {
            // A zero amount is refused for every payment code. The string comes from
            // decimal.ToString in transferPaymentsToList, so it parses back under the same
            // culture. An empty or non-numeric cell has already become 0 there and fails here.
            bool areCorrect = true;

            // Only a blank or zero amount is rejected here; any other value that parses passes,
            // whatever its sign.
            if (String.IsNullOrWhiteSpace(amount) || decimal.Parse(amount) == 0)
            {
                this.displayMessageBox("Amount is required.", "Payment",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return areCorrect = false;
            }

            return areCorrect;
        }
        /// <summary>
        /// Displays a message box over the current form
        /// </summary>
        /// <param name="message">The message to be displayed</param>
        /// <param name="title">The title of the message box</param>
        /// <param name="msgButton">The button to be displayed on the message box</param>
        /// <param name="msgIcon">The icon to be displayed on the message box</param>
        /// <returns>The result of the message box</returns>
        private DialogResult displayMessageBox(string message, string title, MessageBoxButtons msgButton, MessageBoxIcon msgIcon)
        {
            // These validation messages are owned by this form, while the save failures above are
            // shown over mainForm.
            return MetroMessageBox.Show(this, message, title, msgButton, msgIcon);
        }
        /// <summary>
        /// Handles the shortcut keys pressed on the form
        /// </summary>
        /// <param name="e">Reference to the key events. Will take note of special key presses and trigger an event</param>
        private void KeyEvent(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each recognised key runs one action and returns, so at most one branch fires per key
            // press. The checks run top to bottom, which matters where two branches test the same
            // keys.
            if (e.KeyCode == Keys.F1)
            {
                this.tsbNew.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                selectTransation();
                return;
            }
            if (e.KeyCode == Keys.F3)
            {
                openBrowserForItem();
                return;
            }
            // F9 and F10 need at least one row in the item grid; F10 also needs the Cash POS type,
            // so non-cash sales pay through F9 only.
            if (e.KeyCode == Keys.F9 && this.countRowsInDatagridView() != 0)
            {
                this.txtCodeNumber.Focus();
                showExpressPayment();
                return;
            }
            if (e.KeyCode.ToString() == "F10" && this.countRowsInDatagridView() != 0 && this.lblPOSType.Text == "Cash")
            {
                this.txtCodeNumber.Focus();
                this.showOtherPayment();
                return;
            }
            // && binds tighter than ||, so this reads as Ctrl with NumPad1 or Ctrl with D1. For
            // any transaction type other than Cash Invoice it opens the signatory form and
            // returns. For a cash invoice it falls through to the Ctrl+1 branch below, which
            // focuses the customer code box.
            if (e.KeyCode.ToString() == "NumPad1" && e.Modifiers == Keys.Control || e.KeyCode.ToString() == "D1" && e.Modifiers == Keys.Control)
            {
                if (lblTransactionType.Text != "Cash Invoice")
                {
                    signatory = new frmSignatory();
                    signatory.ShowDialog();
                    return;
                }
            }
            // Ctrl+2 opens frmColaReference only for the Cola transaction type; any other type
            // falls through to the barcode focus below.
            if (e.KeyCode.ToString() == "NumPad2" && e.Modifiers == Keys.Control || e.KeyCode.ToString() == "D2" && e.Modifiers == Keys.Control)
            {
                if (lblTransactionType.Text == "Cola")
                {
                    colaReference = new frmColaReference();
                    colaReference.ShowDialog();
                    return;
                }
            }
            if (e.Modifiers == Keys.Control && e.KeyCode.ToString() == "NumPad2" || e.Modifiers == Keys.Control && e.KeyCode.ToString() == "D2")
            {
                this.txtBarcode.Focus();
                return;
            }
            if (e.Modifiers == Keys.Control && e.KeyCode.ToString() == "NumPad1" || e.Modifiers == Keys.Control && e.KeyCode.ToString() == "D1")
            {
                this.txtCodeNumber.Focus();
                return;
            }
            if (e.Modifiers == Keys.Control && e.KeyCode.ToString() == "NumPad3" || e.Modifiers == Keys.Control && e.KeyCode.ToString() == "D3")
            {
                this.dgvItems.Focus();
                return;
            }
            // Escape asks for confirmation, then checks the canView right on Form2. switchMode is
            // set before Close is called, and Form2 is created and shown after this form is
            // closed. Without the right, a warning is shown and the POS stays open.
            if (e.KeyCode.ToString() == "Escape")
            {
                if (MetroMessageBox.Show(this, "Are you sure you want to switch Office Mode?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (Roles.getAccessForForm("Form2", "canView"))
                    {
                        switchMode = true;
                        this.Close();
                        Form2 mainForm = new Form2();
                        mainForm.Show();
                    }
                    else
                    {
                        MetroMessageBox.Show(this, "Switching to Office Mode is not allowed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        /// <summary>
        /// This method is called when the user wants to select transactions
        /// </summary>
        private void selectTransation()
        {
            // The selection form receives the current item row count. An OK result clears the sale
            // form; any other result leaves it unchanged.
            this.txtCodeNumber.Focus();
            Form frmSelect = new frmSelectTransaction(this.dgvItems.Rows.Count);
            frmSelect.ShowDialog();
            if (frmSelect.DialogResult == DialogResult.OK)
            {
                this.resetAndClearForm();
            }
        }
        /// <summary>
        /// This will show the form for other payments
        /// </summary>
        private void showOtherPayment()
        {
            // surveyResult stays null unless the survey is shown below, and it is passed to
            // saveCashInvoice as it stands.
            bool? surveyResult = null;

            // When CheckItemDummy returns true, payment stops before any total or customer check.
            if (CheckItemDummy())
            {
                return;
            }
            // Totals of zero or less are refused; a total label that does not parse throws here.
            if (decimal.Parse(this.lblTotal.Text) > 0)
            {
                // Other payment applies only to cash sales with items. Anything else falls back to
                // the express payment flow, which repeats the total and dummy-item checks and may
                // show its own survey.
                if (this.lblPOSType.Text == "Cash" && this.countRowsInDatagridView() != 0)
                {
                    // A card-holding member whose stored card number differs from the one on
                    // screen must go through the card form first. On OK the signatory is set from
                    // signatoryNonCash and the method returns without taking payment; on any other
                    // result nothing more happens.
                    if (this.customerInfo.member.isKanegoSosyo == true && customerInfo.member.kanegoCardNumber != lblCardNumber.Text)
                    {
                        signatoryNonCash = string.Empty;
                        kanegoCard = new frmKanegoCard(customerInfo.member.kanegoCardNumber, this);
                        kanegoCard.ShowDialog();
                        if (kanegoCard.DialogResult == DialogResult.OK)
                        {
                            this.setSignatory(signatoryNonCash, false);
                            return;
                        }
                    }
                    else
                    {
                        // Random.Next(4) returns 0 to 3, so the survey appears for about one
                        // payment in four.
                        if (new Random().Next(4) == 1)
                        {
                            frmSurvey sateSurvey = new frmSurvey();
                            sateSurvey.ShowDialog();
                            surveyResult = sateSurvey.SurveyResult;
                        }
                        frmOtherPayment frmOtherPayment = new frmOtherPayment(lblVatableAmount.Text, lblVatExempt.Text, lblVat.Text, lblGrossAmount.Text, lblSeniorDiscount.Text, lblDiscount.Text, this.dtBank, this.dtPaymentMode, lblTotal.Text, this.customerInfo.member.kanegoPoints, (lblCodeNumber.Text + ", " + lblName.Text), lblKanegoDiscount.Text);
                        frmOtherPayment.ShowDialog();
                        if (frmOtherPayment.DialogResult == DialogResult.OK)
                        {
                            // The dialog's tendered total, change, payment grid and spent points
                            // go straight to saveCashInvoice.
                            this.saveCashInvoice(frmOtherPayment.totalAmountRendered, frmOtherPayment.changeAmount, frmOtherPayment.dgvOtherPayment, frmOtherPayment.pointsConsumed, surveyResult);
                        }
                    }
                }
                else
                {
                    this.showExpressPayment();
                }
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Invalid total", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This method shows the express payment for non cash and cash invoices
        /// </summary>
        private void showExpressPayment()
        {
            // Unlike showOtherPayment, this method checks the total before CheckItemDummy, and it
            // offers the survey to cash and non-cash sales alike.
            bool? surveyResult = null;
            if (decimal.Parse(this.lblTotal.Text) > 0)
            {
                if (CheckItemDummy())
                {
                    return;
                }
                if (new Random().Next(4) == 1)
                {
                    frmSurvey sateSurvey = new frmSurvey();
                    sateSurvey.ShowDialog();
                    surveyResult = sateSurvey.SurveyResult;
                }
                // Cash sales with items go through the express payment dialog. Every other case,
                // including all non-cash sales, goes to the credit and signatory checks below.
                if (this.lblPOSType.Text == "Cash" && this.countRowsInDatagridView() != 0)
                {
                    if (this.customerInfo.member.isKanegoSosyo == true && customerInfo.member.kanegoCardNumber != lblCardNumber.Text)
                    {
                        signatoryNonCash = string.Empty;
                        kanegoCard = new frmKanegoCard(customerInfo.member.kanegoCardNumber, this);
                        kanegoCard.ShowDialog();
                        if (kanegoCard.DialogResult == DialogResult.OK)
                        {
                            this.setSignatory(signatoryNonCash, false);
                            return;
                        }
                    }
                    else
                    {
                        // These fields carry the dialog's results back: frmExpressPayment receives
                        // this form, and after OK the four fields are read. Clearing them first
                        // keeps values from an earlier sale from being saved if the dialog leaves
                        // any of them unset.
                        this.total_amount = 0;
                        this.change_money = 0;
                        this.other_payment = new DataGridView();
                        this.points_used = 0;
                        Form frmExpress = new frmExpressPayment(lblVatableAmount.Text, lblVatExempt.Text, lblVat.Text, lblGrossAmount.Text, lblSeniorDiscount.Text, lblDiscount.Text, lblTotal.Text, this.customerInfo.member.kanegoPoints, (lblCodeNumber.Text + ", " + lblName.Text), lblKanegoDiscount.Text, this);
                        frmExpress.ShowDialog();
                        if (frmExpress.DialogResult == DialogResult.OK)
                        {
                            if (this.lblPOSType.Text == "Cash")
                            {
                                this.saveCashInvoice(this.total_amount, this.change_money, this.other_payment, this.points_used, surveyResult);

                            }
                            else if (this.lblPOSType.Text == "Non Cash")
                            {
                                this.saveChargeInvoice(this.total_amount, this.other_payment, this.points_used, surveyResult);
                            }
                        }
                    }
                }
                else
                {
                    // Both labels are converted under the current culture. The total is compared
                    // with the limit only when the credit limit box is checked and signatoryOnly
                    // is false.
                    decimal creditLimit = Convert.ToDecimal(this.lblCreditLimit.Text);
                    decimal grandTotal = Convert.ToDecimal(this.lblTotal.Text);

                    if (this.chkWithCreditLimit.Checked || this.withSignatory || this.withExceedCreditLimit)
                    {
                        if (this.chkWithCreditLimit.Checked && !this.signatoryOnly)
                        {
                            // The limit counts as exceeded only when it is strictly below the
                            // total: a limit of 3000 against a total of 3500 takes this branch,
                            // while 3500 against 3500 does not.
                            if (creditLimit < grandTotal)
                            {
                                // With withExceedCreditLimit set, the cashier can confirm and then
                                // must pass frmAuthorization; declining either step returns
                                // without saving. Without that option the sale is refused
                                // outright.
                                if (this.withExceedCreditLimit)
                                {
                                    if (MetroMessageBox.Show(this, "Credit limit exceed. Do you want to allow this transaction?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Error).Equals(DialogResult.Yes))
                                    {
                                        frmAuthorization authorization = new frmAuthorization("Credit limit exceeds.");
                                        authorization.ShowDialog();
                                        if (!authorization.authorized)
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    MetroMessageBox.Show(this.mainForm, "Transaction failed.\n Credit limit exceeded.", "Result",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                        // After the credit check passes, a signatory is collected when one is
                        // required and the label is empty. The signatory form writes its choice to
                        // signatoryNonCash, which is copied to the label before saving; cancelling
                        // that form saves nothing.
                        if (this.withSignatory)
                        {
                            if (String.IsNullOrEmpty(lblSignatory.Text))
                            {
                                signatory = new frmSignatory(this.lblTransCode.Text, this.lblCodeNumber.Text, this, this.lblName.Text);
                                signatory.ShowDialog();
                                if (signatory.DialogResult == DialogResult.OK)
                                {
                                    this.lblSignatory.Text = this.signatoryNonCash;
                                    // The charge invoice is saved with zero amount and zero
                                    // points, and the item grid is passed as its grid argument.
                                    saveChargeInvoice(0, dgvItems, 0, surveyResult);
                                }
                            }
                            else
                            {
                                saveChargeInvoice(0, dgvItems, 0, surveyResult);
                            }

                        }
                        else
                        {
                            this.saveChargeInvoice(0, dgvItems, 0, surveyResult);
                        }

                    }
                    else
                    {
                        // PayAndPrint receives zeros and a new empty grid, so no other-payment
                        // rows go with this sale.
                        DataGridView dummy = new DataGridView();
                        this.PayAndPrint(0, 0, dummy, 0, surveyResult);
                    }
                }
            }
            else
            {
                MetroMessageBox.Show(this.mainForm, "Invalid total", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This will open the browser for items
        /// </summary>
        private void openBrowserForItem()
        {
            try
            {
                // The browser opens with the transaction code, the item and unit filters and the
                // text in the barcode box. On OK, the chosen barcode and quantity are looked up
                // through getItem by barcode.
                frmBrowserITEM browser = new frmBrowserITEM(this.lblTransCode.Text, this.itemToFilter, this.uomFilter, txtBarcode.Text);
                browser.ShowDialog();
                if (browser.DialogResult == DialogResult.OK)
                {
                    this.getItem(browser.productbarcode, "barcode", browser.productQuantity, false);
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// This retrieves the customer information
        /// </summary>
        private void setGetCustomer()
        {
            // Changing the customer while items are listed erases them, so the cashier is asked
            // first. Yes clears the form, loads the customer and recomputes the totals; No clears
            // the typed code and moves focus to the barcode box. With no rows, the customer is
            // loaded without asking and without a recompute.
            if (this.countRowsInDatagridView() != 0)
            {
                if (MetroMessageBox.Show(this, "List of Items will be erased. Continue? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.resetAndClearForm();
                    this.getCustomerInfo(this.txtCodeNumber.Text, string.Empty);
                    this.computeAll();
                }
                else
                {
                    this.txtCodeNumber.Clear();
                    this.txtBarcode.Focus();
                }
            }
            else if (this.countRowsInDatagridView() == 0)
            {
                this.getCustomerInfo(this.txtCodeNumber.Text, string.Empty);
            }
        }
        /// <summary>
        /// Handles the key down event of the customer code/number textbox inside the POS
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Reference to the arguments for this keydown event</param>
        private void txtCodeNumberEnterPressed(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
    }
}
