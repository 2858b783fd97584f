/*
 * Routes the main window's shared toolbar commands (Next, Save and Print) to whichever MDI child
 * form is active, and opens module forms inside the main window from menu clicks. Each toolbar
 * handler reads ActiveMdiChild, switches on that form's Name string, casts it to the matching
 * class and calls that form's own navigation, save or print member, so the child form does the
 * actual work. Menu handlers build a new form, set this window as its MdiParent and show it.
 * Several of them store the instance in a field, replacing whatever that field held. The Lock link
 * blocks the window behind a modal login loop.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using MetroFramework.Components;
using MetroFramework.Forms;
using Garverel.Inventory.Forms;
using Garverel.Systems.Setup.Forms;

using GARVEREL.Inventory.Forms;
using GARVEREL.Purchasing.Forms;
using GARVEREL.BELNEZO.Loans.Forms;
using GARVEREL.Accounting.Forms;
using GARVEREL.Customer.Forms;
using GARVEREL.Finance.Forms;
using GARVEREL.Sales.FeedsSubsidys.Forms;
using GARVEREL.Sales.POS.Forms;
using GARVEREL.Sales.Paiwi.Forms;
using GARVEREL.Sales.Return.Forms;
using GARVEREL.Investment.Forms;
using GARVEREL.Systems.Administation.Forms;
using GARVEREL.Systems.Setup.Forms;
using GARVEREL.HumanResource.Forms;
using GARVEREL.HumanResource.View;
namespace GARVEREL
{
    public partial class Form2 : MetroFramework.Forms.MetroForm
    {
        #region"Inventory"
        /// <summary>
        /// Each of these fields holds the form most recently opened by its menu item. A new click
        /// replaces the reference without closing the earlier window, so several copies can be open
        /// while the field tracks only the newest. Several types are written with full namespaces
        /// because both Garverel.* and GARVEREL.* namespaces are imported, and C# treats those
        /// differently cased names as separate namespaces.
        /// </summary>
        GARVEREL.Inventory.Forms.frmStockCount stockCount;
        frmTransactionReceiving receiving;
        Garverel.Inventory.Forms.frmTransactionIssuance issuance;
        GARVEREL.Inventory.Forms.frmStockRequest requestStock;
        GARVEREL.Inventory.Forms.frmTransactionStockAdjustment adjustment;
        Garverel.Inventory.Forms.frmItem item;
        /// <summary>
        /// lnkLock_Click reuses this instance on every lock. None of these handlers creates it, so
        /// it must be assigned before Lock is clicked.
        /// </summary>
        frmLogin frmlogin;
        GARVEREL.Inventory.Forms.frmRequestTemplate frmrequestTemplate;
        Garverel.Systems.Setup.Forms.frmWarehouse frmwareHouse;
        #endregion
        #region"Paiwi"
        //paiwi forms
        GARVEREL.Sales.Paiwi.Forms.frmContractGrowing contractGrowing;
        GARVEREL.Sales.Paiwi.Forms.frmWeightSlip weightSlip;
        GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip mortalitySlip;
        GARVEREL.Sales.Paiwi.Forms.frmPigletSlip pigletSlip;
        GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer returnFromCustomer;
        GARVEREL.Sales.Paiwi.Forms.frmLR lrbatch;
        #endregion

        #region"Segment"
        //master
        Garverel.Inventory.Forms.frmSegment segment;
        Garverel.Inventory.Forms.frmBusinessSegment bsegment;
        Garverel.Systems.Setup.Forms.frmBranch branch;
        #endregion

        /// <summary>
        /// Dispatch keys on the form's Name property, not its type. A child form takes part only if
        /// its Name matches a case label here and the cast in that case names its class; a Name
        /// that matches but belongs to a different class throws InvalidCastException. With no
        /// active child, or with a Name that is not listed, the click does nothing.
        /// </summary>
        private void tsbNext_Click(object sender, EventArgs e)
        {
            Form frm = this.ActiveMdiChild;
            if (frm != null)
            {
                switch (frm.Name)
                {
                    // Forms differ in what they expose for Next. Some have a public next or
                    // NavigateRecords method. Others expose their own button handler, which is
                    // called with the toolbar's sender and EventArgs so it runs as if the form's
                    // own button had been clicked.
                    case "frmInvestmentAccount": ((frmInvestmentAccount)this.ActiveMdiChild).next(); break;
                    case "frmInvestmentTransactions": ((frmInvestmentTransactions)this.ActiveMdiChild).next(); break;
                    case "frmMemberInformation": ((frmMemberInformation)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmYoungCoop": ((frmYoungCoop)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmPayment": ((GARVEREL.Finance.Forms.frmPayment)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmJournalVoucher": ((GARVEREL.Finance.Forms.frmJournalVoucher)this.ActiveMdiChild).mnuNext_Click(sender, e); break;

                    case "frmLoanApplication": ((GARVEREL.BELNEZO.Loans.Forms.frmLoanApplication)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmCollateral": ((GARVEREL.BELNEZO.Loans.Forms.frmCollateral)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmBatch": ((GARVEREL.BELNEZO.Loans.Forms.frmBatch)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmLoanPayment": ((GARVEREL.BELNEZO.Loans.Forms.frmLoanPayment)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmLoanTypeSetup": ((GARVEREL.BELNEZO.Loans.Forms.frmLoanTypeSetup)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmCoa": ((frmCoa)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmBankDeposit": ((frmBankDeposit)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmShareCapital": ((frmShareCapital)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    // On this form the Next button is routed to NewInput, unlike the
                    // record-stepping calls around it.
                    case "frmCreditLimit": ((frmCreditLimit)this.ActiveMdiChild).NewInput(); break;
                    case "frmManualRecon": ((GARVEREL.Finance.Forms.frmManualRecon)this.ActiveMdiChild).mnuNext_Click(sender, e); break;
                    case "frmFSAccount": ((frmFSAccount)this.ActiveMdiChild).mnuNext_Click(sender, e); break;

                    #region "INVENTORY"
                    case "frmStockRequest": ((frmStockRequest)this.ActiveMdiChild).btnNext_Click_1(sender, e); break;
                    case "frmTransactionReceiving": ((frmTransactionReceiving)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    // The issuance and item forms are cast through Garverel.Inventory.Forms, while
                    // stock request, request template and stock count resolve through the using
                    // directives. Keep the qualified names when editing, so the cast targets the
                    // same class that the menu handlers create.
                    case "frmTransactionIssuance": ((Garverel.Inventory.Forms.frmTransactionIssuance)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmRequestTemplate": ((frmRequestTemplate)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmStockCount": ((frmStockCount)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmItem": ((Garverel.Inventory.Forms.frmItem)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmUnitOfMeasure": ((Garverel.Inventory.Forms.frmUnitOfMeasure)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmCategory": ((Garverel.Inventory.Forms.frmCategory)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmVendor": ((frmVendor)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmPurchaseRequest": ((frmPurchaseRequest)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmReceiptFromVendor": ((frmReceiptFromVendor)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmReturnGoods": ((frmReturnGoods)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmTransactionStockAdjustment": ((frmTransactionStockAdjustment)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    #endregion
                    case "frmPOSOffice": ((GARVEREL.Sales.POS.Forms.frmPOSOffice)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmPigletSlip": ((frmPigletSlip)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmMortalitySlip": ((frmMortalitySlip)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmWeightSlip": ((frmWeightSlip)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmContractGrowing": ((frmContractGrowing)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmReturnFromCustomer": ((frmReturnFromCustomer)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    // Employee information uses GetNextEmployee, and the forms that follow call
                    // NavigateRecords(true); each of those forms decides what the argument means.
                    case "frmEmployeeInformation": ((frmEmployeeInformation)this.ActiveMdiChild).GetNextEmployee();break;
                    case "frmTransactionTypes": ((frmTransactionTypes)this.ActiveMdiChild).NavigateRecords(true); break;
                    case "frmRevalue": ((frmRevalue)this.ActiveMdiChild).NavigateRecords(true); break;
                  
                    case "frmVendorSpork": ((frmVendorSpork)this.ActiveMdiChild).NavigateRecords(true); break;
                    case "frmSporkMembership": ((frmSporkMembership)this.ActiveMdiChild).NavigateRecords(true); break;
                    case "frmSpork": ((frmSpork)this.ActiveMdiChild).NavigateRecords(true); break;
                    #region"Paiwi"
                    case "frmPaiwiMortality": ((frmPaiwiMortality)this.ActiveMdiChild).btnNext_Click(sender, e); break;
                    case "frmPaiwiPigletSlip": ((frmPaiwiPigletSlip)this.ActiveMdiChild).btnNext_Click(sender, e); break;
						
						case "frmCGOutlet": ((frmCGOutlet)this.ActiveMdiChild).btnNext_Click(sender, e); break;
					case "frmReturnFromOutlet": ((frmReturnFromOutlet)this.ActiveMdiChild).btnNext_Click(sender, e); break;
					#endregion
				}
            }
        }

        /// <summary>
        /// Shows the critical-stock dialog modally first. ShowDialog blocks, so the item master
        /// form is created and shown only after the user closes that dialog. The item form receives
        /// this window through its constructor.
        /// </summary>
        private void itemMasterDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Inventory.Forms.frmItemStockCritical frm = new GARVEREL.Inventory.Forms.frmItemStockCritical();
            frm.ShowDialog();
            item = new Garverel.Inventory.Forms.frmItem(this);
            item.MdiParent = this;
            item.Show();
        }

        private void receivingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receiving form is given this window in its constructor, as are the item and
            // request template forms; the other forms here are built with no arguments.
            receiving = new frmTransactionReceiving(this);
            receiving.MdiParent = this;
            receiving.Show();
        }

        private void issuanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            issuance = new Garverel.Inventory.Forms.frmTransactionIssuance();
            issuance.MdiParent = this;
            issuance.Show();
        }

        private void adjustmentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches Save the same way as Next, but only three forms are listed, so Save on any
        /// other active child does nothing. Receiving's save is reached through its
        /// metroButton1_Click handler.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            Form frm = this.ActiveMdiChild;
            if (frm != null)
            {
                switch (frm.Name)
                {
                    case "frmTransactionReceiving": ((frmTransactionReceiving)this.ActiveMdiChild).metroButton1_Click(sender, e); break;
                    case "frmTransactionIssuance": ((Garverel.Inventory.Forms.frmTransactionIssuance)this.ActiveMdiChild).btnSave_Click(sender, e); break;
                    case "frmItem": ((Garverel.Inventory.Forms.frmItem)this.ActiveMdiChild).btnSave_Click(sender, e); break;
                }
            }
        }

        /// <summary>
        /// Dispatches Print by Name. Investment, finance, loan and member forms expose print
        /// methods called with no arguments (printReceipt, printSOA, printCustomerProfile).
        /// Inventory, purchasing and sales forms are driven through their btnPrint_Click handlers,
        /// and frmCGOutlet through PrintReceipt.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
            Form frm = this.ActiveMdiChild;
            if (frm != null)
            {
                switch (frm.Name)
                {
                    case "frmInvestmentTransactions": ((frmInvestmentTransactions)this.ActiveMdiChild).printReceipt(); break;
                    case "frmPayment": ((GARVEREL.Finance.Forms.frmPayment)this.ActiveMdiChild).printReceipt(); break;
                    case "frmInvestmentAccount": ((frmInvestmentAccount)this.ActiveMdiChild).printSOA(); break;

                    case "frmLoanApplication": ((GARVEREL.BELNEZO.Loans.Forms.frmLoanApplication)this.ActiveMdiChild).printSOA(); break;
                    case "frmLoanPayment": ((GARVEREL.BELNEZO.Loans.Forms.frmLoanPayment)this.ActiveMdiChild).printSOA(); break;
                    case "frmMemberInformation": ((frmMemberInformation)this.ActiveMdiChild).printCustomerProfile(); break;
                    case "frmLoanLedger": ((frmLoanLedger)this.ActiveMdiChild).printSOA(); break;
                    case "frmTransactionReceiving": ((frmTransactionReceiving)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmTransactionIssuance": ((Garverel.Inventory.Forms.frmTransactionIssuance)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmStockRequest": ((frmStockRequest)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmTransactionStockAdjustment": ((frmTransactionStockAdjustment)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmPurchaseRequest": ((frmPurchaseRequest)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmReturnGoods": ((frmReturnGoods)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmReceiptFromVendor": ((frmReceiptFromVendor)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmPOSOffice": ((frmPOSOffice)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmReturnFromCustomer": ((frmReturnFromCustomer)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
                    case "frmContractGrowing": ((frmContractGrowing)this.ActiveMdiChild).btnPrint_Click(sender, e); break;
						case "frmCGOutlet": ((frmCGOutlet)this.ActiveMdiChild).PrintReceipt(); break;
							
				}
            }
        }
        /// <summary>
        /// Forms shown with ShowDialog are hidden, not disposed, when closed. That is what lets the
        /// same frmlogin instance be shown again on each pass of the loop and on later locks. The
        /// loop ends only when the login form returns DialogResult.OK.
        /// </summary>
        private void lnkLock_Click(object sender, EventArgs e)
        {
            // The login form is shown modally, so the main window stays blocked until the user
            // logs in again: Cancel or closing it shows it anew.
            while (frmlogin.ShowDialog() != DialogResult.OK) { }
        }

        /// <summary>
        /// Menu openers like this one keep the new form only in a local. Afterwards the form is
        /// reached through ActiveMdiChild, which is how Next, Save and Print find it. Setting
        /// MdiParent before Show places the form inside this window; this requires the window to be
        /// an MDI container, or the setter throws ArgumentException.
        /// </summary>
        private void uOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Garverel.Inventory.Forms.frmUnitOfMeasure frm = new Garverel.Inventory.Forms.frmUnitOfMeasure();
            frm.MdiParent = this;
            frm.Show();
        }

        private void categoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Garverel.Inventory.Forms.frmCategory frm = new Garverel.Inventory.Forms.frmCategory();
            frm.MdiParent = this;
            frm.Show();
        }

        private void requestStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This overwrites requestStock, so the field tracks only the latest stock request
            // window; Next and Print still reach any copy while it is active.
            requestStock = new GARVEREL.Inventory.Forms.frmStockRequest();
            requestStock.MdiParent = this;
            requestStock.Show();
        }

        private void stockCountToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void requestTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void cOLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.HumanResource.Forms.frmCola frm = new GARVEREL.HumanResource.Forms.frmCola();
            frm.MdiParent = this;
            frm.Show();
        }

        private void vendorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void receiptFromVendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receipt, return goods and purchase request forms are all listed in the Next and
            // Print switches by Name, so they join toolbar dispatch once active.
            GARVEREL.Purchasing.Forms.frmReceiptFromVendor frm = new GARVEREL.Purchasing.Forms.frmReceiptFromVendor();
            frm.MdiParent = this;
            frm.Show();
        }

        private void returnGoodsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Purchasing.Forms.frmReturnGoods frm = new GARVEREL.Purchasing.Forms.frmReturnGoods();
            frm.MdiParent = this;
            frm.Show();
        }

        private void purchaseRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Purchasing.Forms.frmPurchaseRequest frm = new GARVEREL.Purchasing.Forms.frmPurchaseRequest();
            frm.MdiParent = this;
            frm.Show();
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Once active, the member information form handles Next through btnNext_Click and
            // Print through printCustomerProfile.
            GARVEREL.Customer.Forms.frmMemberInformation frm = new GARVEREL.Customer.Forms.frmMemberInformation();
            frm.MdiParent = this;
            frm.Show();
        }


        private void youngCooperatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Customer.Forms.frmYoungCoop frm = new GARVEREL.Customer.Forms.frmYoungCoop();
            frm.MdiParent = this;
            frm.Show();
        }

        private void warehouseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmWarehouse appears in none of the toolbar switches here, so Next, Save and Print
            // do nothing while it is the active child.
            frmwareHouse = new Garverel.Systems.Setup.Forms.frmWarehouse();
            frmwareHouse.MdiParent = this;
            frmwareHouse.Show();          

        }

        #region"Paiwi"
        private void contractGrowingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Contract growing, piglet slip, mortality slip, weight slip and return from customer
            // are all listed in the Next switch. Of these, only contract growing and return from
            // customer are also listed under Print.
            contractGrowing = new GARVEREL.Sales.Paiwi.Forms.frmContractGrowing();
            contractGrowing.MdiParent = this;
            contractGrowing.Show();
        }

        private void pigletSlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pigletSlip = new GARVEREL.Sales.Paiwi.Forms.frmPigletSlip();
            pigletSlip.MdiParent = this;
            pigletSlip.Show();
        }

        private void mortalitySlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mortalitySlip = new GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip();
            mortalitySlip.MdiParent = this;
            mortalitySlip.Show();
        }

        private void weightSlipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            weightSlip = new GARVEREL.Sales.Paiwi.Forms.frmWeightSlip();
            weightSlip.MdiParent = this;
            weightSlip.Show();
        }

        private void returnFromCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            returnFromCustomer = new GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer();
            returnFromCustomer.MdiParent = this;
            returnFromCustomer.Show();
        }
        #endregion

        private void batchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The batch form is stored in lrbatch. No case here names frmLR, so the toolbar
            // buttons leave it alone.
            lrbatch = new GARVEREL.Sales.Paiwi.Forms.frmLR();
            lrbatch.MdiParent = this;
            lrbatch.Show(); 
        }

        private void requestTemplateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes this window into the template form. Once active, Next reaches it through its
            // btnNext_Click.
            frmrequestTemplate = new GARVEREL.Inventory.Forms.frmRequestTemplate(this);
            frmrequestTemplate.MdiParent = this;
            frmrequestTemplate.Show();
        }

        private void adjustmentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The adjustment form opened here is listed in both the Next and Print switches.
            adjustment = new GARVEREL.Inventory.Forms.frmTransactionStockAdjustment();
            adjustment.MdiParent = this;
            adjustment.Show();
        }

        private void stockCountToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Stock count is listed only in the Next switch, so Print and Save do nothing on it.
            stockCount = new GARVEREL.Inventory.Forms.frmStockCount();
            stockCount.MdiParent = this;
            stockCount.Show();
        }

        private void pointOfSaleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The POS office form is reached by both Next and Print through its btnNext_Click and
            // btnPrint_Click handlers.
            GARVEREL.Sales.POS.Forms.frmPOSOffice frm = new GARVEREL.Sales.POS.Forms.frmPOSOffice();
            frm.MdiParent = this;
            frm.Show();
        }

        private void segmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Segment, business segment and branch keep their newest instance in fields, and none
            // of them is listed in the toolbar switches.
            segment = new Garverel.Inventory.Forms.frmSegment();
            segment.MdiParent = this;
            segment.Show();
        }

        private void businessSegmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bsegment = new Garverel.Inventory.Forms.frmBusinessSegment();
            bsegment.MdiParent = this;
            bsegment.Show();
        }

        private void branchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            branch = new Garverel.Systems.Setup.Forms.frmBranch();
            branch.MdiParent = this;
            branch.Show();
        }

        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The users form is not listed in any toolbar switch.
            GARVEREL.Systems.Administation.Forms.frmUsers frm = new GARVEREL.Systems.Administation.Forms.frmUsers();
            frm.MdiParent = this;
            frm.Show();
        }

        private void tsbCustomer_Click(object sender, EventArgs e)
        {

        }

        private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Once active, the payment form handles Next through mnuNext_Click and Print through
            // printReceipt.
            GARVEREL.Finance.Forms.frmPayment frm = new GARVEREL.Finance.Forms.frmPayment();
            frm.MdiParent = this;
            frm.Show();
        }

        private void ledgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The members ledger is not listed in any toolbar switch; the frmLoanLedger case under
            // Print is a different Name.
            GARVEREL.Finance.Forms.frmMembersLedger frm = new GARVEREL.Finance.Forms.frmMembersLedger();
            frm.MdiParent = this;
            frm.Show();
        }

        private void chartOfAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chart of accounts handles Next through its mnuNext_Click. It is not listed under
            // Save or Print.
            GARVEREL.Accounting.Forms.frmCoa frm = new GARVEREL.Accounting.Forms.frmCoa();
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
