/*
 * Wires the main window's menu items, toolbar buttons, timer and closing event to the many forms
 * and reports of the savings, loan, finance, inventory, sales, investment, human resource and
 * setup areas. Most click handlers build a fresh form, set its MdiParent to this window so it
 * opens inside the MDI client area, and call Show, which returns at once. Report viewers are
 * mostly opened as separate top-level windows, and a few forms are shown modally through
 * ShowDialog. Closing goes through a Yes/No confirmation that ends the whole process with
 * Environment.Exit. OnLoad styles the MDI client area, and each timer tick starts a background
 * thread running Check_Hamachi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARVEREL.Finance.Forms;
using GARVEREL.Finance.Reports;
using GARVEREL.Inventory.Forms;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.BELNEZO.Loans.Forms;
using GARVEREL.BELNEZO.Loans.Reports;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Reports;
using GARVEREL.Systems.Setup.Forms;
using GARVEREL.Systems.Administation.Forms;
using GARVEREL.Systems.Administation.View;
using GARVEREL.Inventory.Report;
using GARVEREL.Sales.Reports;
using GARVEREL.Sales.FeedsSubsidys.Forms;
using GARVEREL.Investment.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Accounting.Forms;
using GARVEREL.Purchasing.Forms;


using MetroFramework.Controls;
using MetroFramework.Components;
using GARVEREL.BELNEZO.Savings.View;
using GARVEREL.Sales.Paiwi.Forms;
using GARVEREL.Sales.Return.Forms;
using GARVEREL.HumanResource.Forms;
using GARVEREL.HumanResource.View;
using System.Threading;

namespace GARVEREL
{
    public partial class Form2 : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Each click builds a new instance, so clicking twice opens two independent journal
        /// voucher windows. No existing window is looked up or reused, and the same holds for every
        /// other handler that follows this pattern.
        /// </summary>
        private void journalVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmJournalVoucher frmJournalVoucher = new frmJournalVoucher();
            frmJournalVoucher.MdiParent = this;
            frmJournalVoucher.Show();
        }

        private void loanToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void savingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting MdiParent before Show makes the child open inside this form's client area. A
        /// child opened this way is closed together with the parent and cannot be dragged outside
        /// it.
        /// </summary>
        private void loanApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanApplication loanApplication = new frmLoanApplication();
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void loanTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanTypeSetup frmLoanTypeSetup = new frmLoanTypeSetup();
            frmLoanTypeSetup.MdiParent = this;
            frmLoanTypeSetup.Show();
        }

        private void loanCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanCalculator frmLoanCalculator = new frmLoanCalculator();
            frmLoanCalculator.MdiParent = this;
            frmLoanCalculator.Show();
        }

        private void paymentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmLoanPayment frmLoanPayment = new frmLoanPayment();
            frmLoanPayment.MdiParent = this;
            frmLoanPayment.Show();


        }

        private void investmentCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInvestmentCertificate loanApplication = new frmInvestmentCertificate();
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void transferInterestToCapitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransferInterestToCapital frm = new frmTransferInterestToCapital();
            frm.MdiParent = this;
            frm.Show();
        }

        private void maturedAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
             frmMaturedAccounts frm = new frmMaturedAccounts();
            frm.MdiParent = this;
            frm.Show();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {

        }


        private void cOLAToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCola frm = new frmCola();
            frm.MdiParent = this;
            frm.Show();
        }

        private void storedProcedureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStoreProcedure frmStoreProcedure = new frmStoreProcedure();
            frmStoreProcedure.MdiParent = this;
            frmStoreProcedure.Show();
        }

        private void bankDepositToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBankDeposit frmBankDeposit = new frmBankDeposit();
            frmBankDeposit.MdiParent = this;
            frmBankDeposit.Show();
        }


        private void tbsHumanResource_MouseEnter(object sender, EventArgs e)
        {
            tbsHumanResource.BackColor = System.Drawing.Color.SeaGreen;
            tbsHumanResource.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
        }

        private void tbsHumanResource_MouseLeave(object sender, EventArgs e)
        {
            tbsHumanResource.BackColor = System.Drawing.Color.White;
            tbsHumanResource.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
        }



        /// <summary>
        /// Leaves MdiParent unset, so the report opens as its own top-level window rather than
        /// inside the MDI area. callReport runs before Show, so the report name is already applied
        /// when the window first appears. The same finance report form serves several menu items,
        /// each passing a different report name.
        /// </summary>
        private void officialReceiptCollectionDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportFinance frmReportFinance = new frmReportFinance();
            frmReportFinance.callReport("OR Collection Detail");
            frmReportFinance.Show();
        }



        /// <summary>
        /// The report file name goes to the constructor. This handler and
        /// inventoryToDateByDateToolStripMenuItem_Click share one form type and differ only in the
        /// .rpt name they pass.
        /// </summary>
        private void inventoryToDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryToDate frmInventoryToDate = new frmInventoryToDate("InventoryToDate.rpt");
            frmInventoryToDate.Show();
        }

        /// <summary>
        /// The local variable is named frmInventoryToDate but holds a frmSalesReport. Every sales
        /// summary handler below reuses that name and changes only the .rpt file name given to the
        /// constructor.
        /// </summary>
        private void dailySalesSummaryByIDUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesReport frmInventoryToDate = new frmSalesReport("DailySalesSummaryByIDUser.rpt");
            frmInventoryToDate.Show();
        }

        private void dailySalesSummaryByProductCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesReport frmInventoryToDate = new frmSalesReport("DailySalesSummaryByProductCategory.rpt");
            frmInventoryToDate.Show();
        }

        /// <summary>
        /// Called on every attempt to close the main window. When switchMode is true the handler
        /// does nothing, so the close goes ahead with no prompt.
        /// </summary>
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!switchMode)
            {
                // Passing this as the owner makes the MetroFramework message box modal to the main
                // window, so the user must answer before doing anything else there.
                if (MetroFramework.MetroMessageBox.Show(this, "This will close down the whole application. Confirm?", "Close Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Ends the process at once with exit code 0. Control never returns to the rest
                    // of the normal close sequence, and other open forms get no chance to run
                    // their own closing handlers.
                    Environment.Exit(0);
                }
                else
                {
                    // Answering No cancels the close event, and the main window stays open with
                    // all its MDI children intact.
                    e.Cancel = true;
                }
            }
        }

      

        private void shareCapitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShareCapital frmShareCapital = new frmShareCapital();
            frmShareCapital.MdiParent = this;
            frmShareCapital.Show();
        }

        private void creditLimitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks this handler until the report maintenance window closes. The dialog is
        /// not an MDI child, because modal forms cannot be.
        /// </summary>
        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportMaintenance frmReportMaintenance = new frmReportMaintenance();
            frmReportMaintenance.ShowDialog();
        }

        /// <summary>
        /// The constructor receives this window as well as having it set as MdiParent, so the
        /// application form holds a direct reference to the main form.
        /// </summary>
        private void savingsApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmApplication frmApplication = new frmApplication(this);
            frmApplication.MdiParent = this;
            frmApplication.Show();
        }

        /// <summary>
        /// Uses the parameterless frmDeposit constructor. depositToolStripMenuItem_Click opens the
        /// same form through the overload that takes this window.
        /// </summary>
        private void savingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDeposit frmDeposit = new frmDeposit();
            frmDeposit.MdiParent = this;
            frmDeposit.Show();
        }

        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmWithdraw frmWithdraw = new frmWithdraw();
            frmWithdraw.MdiParent = this;
            frmWithdraw.Show();
        }

        private void computeInterestToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmGenerateInterest frmWithdraw = new frmGenerateInterest();
            frmWithdraw.MdiParent = this;
            frmWithdraw.Show();
        }

        private void inventoryToDateByDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryToDate frmInventoryToDate = new frmInventoryToDate("InventoryToDateByDate.rpt");
            frmInventoryToDate.Show();
        }

        private void numberOfBagsSoldPerRationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSalesReport frmInventoryToDate = new frmSalesReport("NumberOfBagsSoldPerRation.rpt");
            frmInventoryToDate.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The .rpt name is passed exactly as written, parentheses included, so it has to match
            // the file name on disk character for character.
            frmSalesReport frmInventoryToDate = new frmSalesReport("MembersPurchasesSummary(Feeds).rpt");
            frmInventoryToDate.Show();
        }

        private void salesSummaryByProductCategoryForThePeriodOfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file name contains a space after "SalesSummaryBy", and it must match the report
            // file on disk exactly for the viewer to find it.
            frmSalesReport frmInventoryToDate = new frmSalesReport("SalesSummaryBy ProductCategory(ForThePeriodOf).rpt");
            frmInventoryToDate.Show();
        }

        /// <summary>
        /// The verbatim string keeps the backslashes literal, so the viewer gets a path relative to
        /// its report folder, BELNEZO\Savings\Ledger.rpt. The window is not an MDI child.
        /// </summary>
        private void depositorLedgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReport frm = new frmReport("",@"BELNEZO\Savings\Ledger.rpt");
            frm.Show();
        }

        /// <summary>
        /// Uses the same confirmation as Form2_FormClosing but takes no notice of switchMode.
        /// Answering No simply returns and leaves the application running.
        /// </summary>
        private void tspExit_Click(object sender, EventArgs e)
        {
            if (MetroFramework.MetroMessageBox.Show(this, "This will close down the whole application. Confirm?", "Close Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Environment.Exit(0);
            }
        
        }

        private void tspLock_Click(object sender, EventArgs e)
        {
            
        }

        private void loanPenaltyCodeSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanAccountConfig frmLoanAccount = new frmLoanAccountConfig();
            frmLoanAccount.MdiParent = this;
            frmLoanAccount.Show();
        }

        private void passbookPrintingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPassbookPrinting frmLoanAccount = new frmPassbookPrinting();
            frmLoanAccount.MdiParent = this;
            frmLoanAccount.Show();
        }

        /// <summary>
        /// Text is set before callReportAll and Show, so the window title is in place when it first
        /// appears. Report handlers that skip this step keep the form's default title.
        /// </summary>
        private void monitoringToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();
            frm.Text = "Monitoring Tool";
            frm.callReportAll("MonitoringTool.rpt");
            frm.Show();
        }

        private void collateralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCollateral frmCollateral = new frmCollateral();
            frmCollateral.MdiParent = this;
            frmCollateral.Show();
        }

        private void batchRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBatch frmCollateral = new frmBatch();
            frmCollateral.MdiParent = this;
            frmCollateral.Show();
        }

        /// <summary>
        /// No title is set here, so the window keeps frmLoanReport's default Text while showing the
        /// notarial documents summary.
        /// </summary>
        private void summaryOfNotarialDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();

            frm.callReportAll("SummaryOfNotarialDocument.rpt");
            frm.Show();
        }

        private void aGFPMasterListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();

            frm.callReportAll("sl_MasterListAGFP.rpt");
            frm.Show();
        }

        private void scheduleOfLoanReceivableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();

            frm.callReportAll("ScheduleOfLoanReceivable.rpt");
            frm.Show();
        }

        private void loanAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanAccountReport frmLoanAccount = new frmLoanAccountReport();
            frmLoanAccount.MdiParent = this;
            frmLoanAccount.Show();
        }

        /// <summary>
        /// Opens the same form in the same way as collateralToolStripMenuItem_Click, so two menu
        /// entries lead to identical behaviour.
        /// </summary>
        private void collateralToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmCollateral frmCollateral = new frmCollateral();
            frmCollateral.MdiParent = this;
            frmCollateral.Show();
        }

        /// <summary>
        /// Uses the frmDeposit overload that receives this main form. savingToolStripMenuItem_Click
        /// opens the same form through the parameterless constructor.
        /// </summary>
        private void depositToolStripMenuItem_Click(object sender, EventArgs e)
        {
             frmDeposit frmCollateral = new frmDeposit(this);
            frmCollateral.MdiParent = this;
            frmCollateral.Show();
        }

        private void withdrawToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmWithdraw frmWithdraw = new frmWithdraw(this);
            frmWithdraw.MdiParent = this;
            frmWithdraw.Show();
        }

        /// <summary>
        /// Shown modally with this window passed to the constructor. The handler does not return
        /// until the passbook first-page form closes.
        /// </summary>
        private void printInfoIn1stPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPassBookFirstPage frm = new frmPassBookFirstPage(this);
            frm.ShowDialog();
        }

        private void passbookPrintingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPassbookPrinting frmLoanAccount = new frmPassbookPrinting();
            frmLoanAccount.MdiParent = this;
            frmLoanAccount.Show();
        }

        private void mobilizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMobilizationPrinting frmMob = new frmMobilizationPrinting();
            frmMob.MdiParent = this;
            frmMob.Show();
        }

        private void printStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransactionStatus frmTrans = new frmTransactionStatus();
            frmTrans.MdiParent = this;
            frmTrans.Show();
        }

        /// <summary>
        /// This report, like the two that follow, is opened through frmReport with a path under
        /// BELNEZO\Savings. Each one opens as a separate top-level window.
        /// </summary>
        private void transactionForTheDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReport frmTrans = new frmReport("",@"BELNEZO\Savings\TransactionPerDate.rpt");
            frmTrans.Show();
        }

        private void transactionFromTOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReport frmTrans = new frmReport("", @"BELNEZO\Savings\TransactionFromTo.rpt");
            frmTrans.Show();
        }

        private void dCPRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReport frmTrans = new frmReport("", @"BELNEZO\Savings\DepositSummary.rpt");
            frmTrans.Show();
        }

        private void timeDepositToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the time deposit adapter whether any deposit has matured as of the current local
        /// date and time. A modal notice appears only when the answer is true.
        /// </summary>
        private void checkMaturedAccounts()
        {
            ATimeDeposit adapter = new ATimeDeposit();
            // DateTime.Now is read once at call time. The adapter decides what counts as matured
            // against that moment.
            if (adapter.checkIfHasMaturedTime(System.DateTime.Now))
            {
                frmMaturedTimeDeposit frmMaturedTime = new frmMaturedTimeDeposit();
                frmMaturedTime.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the matured-loan dialog only when the adapter's table has at least one row. An
        /// empty table means nothing is shown and the method returns at once.
        /// </summary>
        private void checkEarlyMaturedLoans()
        {
            LoanAccountAdapter adapter = new LoanAccountAdapter();
            // A result of zero rows skips the dialog. One row or more opens it modally, and the
            // method waits until the dialog is closed.
            if (adapter.getLoanToBeMatured().Rows.Count > 0)
            {
                frmMaturedLoan frmMaturedTime = new frmMaturedLoan();
                frmMaturedTime.ShowDialog();
            }
        }

        /// <summary>
        /// The time deposit form receives this main window through its constructor and is also set
        /// as an MDI child of it.
        /// </summary>
        private void timeDepositToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmTimeDeposit frmMaturedTime = new frmTimeDeposit(this);
            frmMaturedTime.MdiParent = this;
            frmMaturedTime.Show();
        }

        /// <summary>
        /// Opens frmMaturedTimeDeposit through the constructor that takes this form, as a non-modal
        /// MDI child. checkMaturedAccounts instead uses the parameterless constructor and shows it
        /// modally.
        /// </summary>
        private void monitorinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMaturedTimeDeposit frmMaturedTime = new frmMaturedTimeDeposit(this);
            frmMaturedTime.MdiParent = this;
            frmMaturedTime.Show();
        }

        /// <summary>
        /// frmLogin.idUser is a static member read at click time and passed to callSOA before the
        /// window is shown.
        /// </summary>
        private void sOAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();
            frm.Text = "Statement of Account";
            frm.callSOA(frmLogin.idUser);
            frm.Show();
        }

        private void ledgerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmLoanLedger frmReport = new frmLoanLedger();
            frmReport.MdiParent = this;
            frmReport.Show();
        }

        private void membersPurchasesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoanReport frm = new frmLoanReport();
            frm.Text = "Members Purchases";
            frm.callReportAll("MembersPurchases.rpt");
            frm.Show();
        }

        /// <summary>
        /// Toggles the side menu strip and keeps panel1's visibility in step with it. After the
        /// toggle, panel1 is shown exactly when tsMenu is shown.
        /// </summary>
        private void tsbMenu_Click(object sender, EventArgs e)
        {
            if (tsMenu.Visible)
            {
                // Undocking before hiding takes the strip out of the left-docked layout.
                // Re-docking to Left in the other branch puts it back along the left edge.
                tsMenu.Dock = DockStyle.None;
                tsMenu.Visible = false;
            }
            else
            {
                tsMenu.Dock = DockStyle.Left;
                tsMenu.Visible = true;
            }
            // Reads tsMenu.Visible after it has been set above, so panel1 always ends with the new
            // state rather than the old one.
            panel1.Visible = tsMenu.Visible;
        }

        /// <summary>
        /// Styles the MDI client area before the base Load event is raised, so Load handlers and
        /// the first paint already see the background image.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // An MDI container holds its child-window area as an MdiClient control among its
            // Controls. Searching for it by type is how the code reaches that area.
            foreach (Control item in Controls)
            {
                if (item is MdiClient)
                {
                    item.BackgroundImage = Properties.Resources.brimevanBig;
                    item.BackColor = Color.DarkGray;
                    item.BackgroundImageLayout = ImageLayout.Stretch;
                    // Stops at the first MdiClient found. A form has at most one, so nothing is
                    // missed by leaving the loop early.
                    break;
                }
            }

            // Calling base.OnLoad last raises the Load event after the styling above. Skipping
            // this call would stop Load event handlers from running at all.
            base.OnLoad(e);
        }

        private void manualReconciliationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmManualRecon frmManual = new frmManualRecon();
            frmManual.MdiParent = this;
            frmManual.Show();
        }

        private void dailyCashPositionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportFinance frmReportFinance = new frmReportFinance();
            frmReportFinance.callReport("DCPR");
            frmReportFinance.Show();
        }

        private void officialReceiptCollectionLoanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportFinance frmReportFinance = new frmReportFinance();
            frmReportFinance.callReport("OR Collection Detail Loans");
            frmReportFinance.Show();
        }

        private void officialReceiptCollectionMerchandiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportFinance frmReportFinance = new frmReportFinance();
            frmReportFinance.callReport("OR Collection Detail Merchandise");
            frmReportFinance.Show();
        }


        private void feedsSubsidyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void feedsSubsidyAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFSAccount frm = new frmFSAccount();
            frm.MdiParent = this;
            frm.Show();
        }

        private void ledgerToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmFsLedger frmReport = new frmFsLedger();
            frmReport.MdiParent = this;
            frmReport.Show();
        }

        /// <summary>
        /// The report browser opens as an MDI child, unlike the single-report viewers, which open
        /// as separate windows.
        /// </summary>
        private void tbsReport_Click(object sender, EventArgs e)
        {
            frmReportBrowser frmFSAccount = new frmReportBrowser();
            frmFSAccount.MdiParent = this;
            frmFSAccount.Show();
        }

        private void summaryOfBankDepositToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportFinance frmReportFinance = new frmReportFinance();
            frmReportFinance.callReport("Summary Of Bank Deposit");
            frmReportFinance.Show();
        }

        private void ledgerToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            frmRegularSavings frmReport = new frmRegularSavings();
            frmReport.MdiParent = this;
            frmReport.Show();
        }

        private void accountTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void accountTypeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The account type form receives this main window both through its constructor and as
            // its MdiParent.
            frmAccountTypes frmReport = new frmAccountTypes(this);
            frmReport.MdiParent = this;
            frmReport.Show();
        }



        private void employeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmployeeInformation loanApplication = new frmEmployeeInformation(this);
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void investmentProjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInvestmentProject frm = new frmInvestmentProject();
            frm.MdiParent = this;
            frm.Show();
        }

        private void rOIRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReturnOnInvestment frm = new frmReturnOnInvestment();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sCreditProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCreditProgramLimit frm = new frmCreditProgramLimit();
            frm.MdiParent = this;
            frm.Show();
        }

        private void runEndingBalanceForDCPRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRunDCPR frm = new frmRunDCPR();
            frm.MdiParent = this;
            frm.Show();
        }

        private void transactionTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTransactionTypes frm = new frmTransactionTypes();
            frm.MdiParent = this;
            frm.Show();
        }

        private void creditLimitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmCreditLimit loanApplication = new frmCreditLimit();
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void revalueCostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRevalue loanApplication = new frmRevalue();
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void interestNotifcationSendingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInterestGenerationSending frm = new frmInterestGenerationSending();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sPORKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSpork loanApplication = new frmSpork();
            loanApplication.MdiParent = this;
            loanApplication.Show();
        }

        private void aPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAPISetup frm = new frmAPISetup();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sMSConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSmsConfiguration frmSMSConfiguration = new frmSmsConfiguration();
            frmSMSConfiguration.MdiParent = this;
            frmSMSConfiguration.Show();
        }

        /// <summary>
        /// Each tick starts a brand-new thread running Check_Hamachi. If one run lasts longer than
        /// the timer interval, several runs can be in progress at the same time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Thread thread = new Thread(Check_Hamachi);
            // A background thread does not keep the process alive, so the application can exit
            // while a Check_Hamachi run is still going. Because it runs off the UI thread, any
            // control access from Check_Hamachi has to go through Invoke or BeginInvoke.
            thread.IsBackground = true;
            thread.Start();
        }

        private void vendorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmVendor frmVendor = new frmVendor();
            frmVendor.MdiParent = this;
            frmVendor.Show();
        }

        private void sporkVendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVendorSpork frmVendorSpork = new frmVendorSpork();
            frmVendorSpork.MdiParent = this;
            frmVendorSpork.Show();
        }

        private void sporkForMembershipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSporkMembership frmSporkMembership = new frmSporkMembership();
            frmSporkMembership.MdiParent = this;
            frmSporkMembership.Show();
        }

        private void pigMortalityToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPaiwiMortality frm = new frmPaiwiMortality();
            frm.MdiParent = this;
            frm.Show();
        }

        private void pigletSlipToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmPaiwiPigletSlip frm = new frmPaiwiPigletSlip();
            frm.MdiParent = this;
            frm.Show();
        }

        private void cGOutletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCGOutlet frm = new frmCGOutlet();
            frm.MdiParent = this;
            frm.Show();
        }

        private void returnFromOutletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReturnFromOutlet frm = new frmReturnFromOutlet();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Disposes the designer-created components container, which owns items such as timer1, and
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because the designer leaves it null when the form has
            // no non-visual components. Managed objects are released only when disposing is true,
            // not on a finalizer call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called, whichever branch runs above, so the base MetroForm and Form cleanup
            // runs in both the disposing and finalizing cases.
            base.Dispose(disposing);
        }
    }

}
