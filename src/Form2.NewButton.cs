/*
 * Acts as the MDI parent for the program's child windows, so every window opened from here lives
 * inside this form. The hover handlers recolour toolbar buttons: they turn green with white text
 * on enter and go back to white with the system inactive-caption text colour on leave. The menu
 * click handlers each build a new child form, set this form as its MdiParent and show it.
 * tsbNew_Click serves the toolbar's New button and works on whichever child is active, found
 * through ActiveMdiChild. It either resets that child in place through its own reset method, or
 * closes or disposes it and opens a fresh instance under this parent.
 */
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARVEREL
{
    
    public partial class Form2 : MetroForm
    {
        /// <summary>
        /// Gives tbsAccounting back its resting look, a white background with the system
        /// InactiveCaptionText colour for the text, the same pair tbsSystem_MouseLeave uses.
        /// </summary>
        private void tbsAccounting_MouseLeave(object sender, EventArgs e)
        {
              tbsAccounting.BackColor = Color.White;
            tbsAccounting.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
        }

        private void tbsSavings_MouseEnter(object sender, EventArgs e)
        {
        }

        private void tbsSavings_MouseLeave(object sender, EventArgs e)
        {
          
        }

        private void tbsInvestment_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void tbsInvestment_MouseLeave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Highlights the System button while the pointer is over it. tbsSystem_MouseLeave below
        /// undoes this by setting white and InactiveCaptionText again.
        /// </summary>
        private void tbsSystem_MouseEnter(object sender, EventArgs e)
        {
            tbsSystem.BackColor = System.Drawing.Color.SeaGreen;
            tbsSystem.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Undoes the SeaGreen and White highlight from tbsSystem_MouseEnter. Without it the button
        /// would stay green after the pointer left.
        /// </summary>
        private void tbsSystem_MouseLeave(object sender, EventArgs e)
        {
            tbsSystem.BackColor = System.Drawing.Color.White;
            tbsSystem.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
        }
     
        private void tbsInvestment_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click builds a new transactions window, so clicking twice leaves two of them open
        /// side by side inside this parent.
        /// </summary>
        private void tmiInvestmentTransaction_Click(object sender, EventArgs e)
        {
            // MdiParent is set before Show, so the window first appears inside this form's client
            // area rather than as a separate top-level window.
            frmInvestmentTransactions transactions = new GARVEREL.frmInvestmentTransactions();
            transactions.MdiParent = this;
            transactions.Show();
        }

        /// <summary>
        /// Opens the interest computation window as another MDI child. Like the other menu
        /// handlers, it makes a new instance on every click and does not look for one that is
        /// already open.
        /// </summary>
        private void computeInterestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Investment.Forms.frmInterestComputation computation = new GARVEREL.Investment.Forms.frmInterestComputation();
            computation.MdiParent = this;
            computation.Show();
            
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the investment account window inside this parent. tsbNew_Click later finds it by
        /// the Name "frmInvestmentAccount" and resets it through clearForm.
        /// </summary>
        private void investmentAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Investment.Forms.frmInvestmentAccount account = new GARVEREL.Investment.Forms.frmInvestmentAccount();
            account.MdiParent = this;
            account.Show();
        }

        /// <summary>
        /// Opens the ledger window under this parent in the same way as the handlers above. Nothing
        /// in tsbNew_Click matches it, so New has no effect while it is the active child.
        /// </summary>
        private void membersLEdgerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GARVEREL.Investment.Forms.frmInvestmentLedger ledger = new GARVEREL.Investment.Forms.frmInvestmentLedger();
            ledger.MdiParent = this;
            ledger.Show();
        }

        /// <summary>
        /// Resets the active child window to a blank entry state. It is chosen by the child's Name
        /// string, not its type, and there are two ways to reset it. In-place cases call the form's
        /// own reset method, such as clearForm, NewInput, ClearForm, AddNew or NewItem, and the
        /// window stays where it is. Replace cases dispose or close the child and then construct,
        /// parent and show a new instance of the same class. Any Name with no case here does
        /// nothing, since the switch has no default.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            // ActiveMdiChild is null when no child window is open, and in that case the whole
            // handler does nothing.
            Form current_form = this.ActiveMdiChild;
            if (current_form != null)
            {
                // Each case casts ActiveMdiChild to the class matching the Name. If a form's Name
                // differs from the case it falls into, the cast throws InvalidCastException. If
                // its Name matches no case, it is skipped.
                switch (current_form.Name)
                {
                    case "frmInvestmentAccount":
                        // This is an in-place reset. The same window object stays open and only
                        // clearForm on that form runs.
                        Investment.Forms.frmInvestmentAccount account = (Investment.Forms.frmInvestmentAccount)this.ActiveMdiChild;
                        account.clearForm();
                        break;
                    case "frmInvestmentTransactions":
                        frmInvestmentTransactions investent_transaction = (frmInvestmentTransactions)this.ActiveMdiChild;
                        investent_transaction.clearForm();
                        break;
                    case "frmBatch":
                        BELNEZO.Loans.Forms.frmBatch batch = (BELNEZO.Loans.Forms.frmBatch)this.ActiveMdiChild;
                        batch.clearForm();
                        break;
                    case "frmLoanApplication":
                        BELNEZO.Loans.Forms.frmLoanApplication frm_appli = (BELNEZO.Loans.Forms.frmLoanApplication)this.ActiveMdiChild;
                        frm_appli.clearForm();
                        break;
                    case "frmCollateral":
                        BELNEZO.Loans.Forms.frmCollateral collateral = (BELNEZO.Loans.Forms.frmCollateral)this.ActiveMdiChild;
                        collateral.clearForm();
                        break;
                    case "frmLoanPayment":
                        BELNEZO.Loans.Forms.frmLoanPayment repayment = (BELNEZO.Loans.Forms.frmLoanPayment)this.ActiveMdiChild;
                        repayment.clearForm();
                        break;
                    case "frmLoanTypeSetup":
                        BELNEZO.Loans.Forms.frmLoanTypeSetup setup = (BELNEZO.Loans.Forms.frmLoanTypeSetup)this.ActiveMdiChild;
                        setup.clearForm();
                        break;
                    case "frmMemberInformation":
                        Customer.Forms.frmMemberInformation member = (Customer.Forms.frmMemberInformation)this.ActiveMdiChild;
                        member.clearForm();
                        break;
                    case "frmYoungCoop":
                        Customer.Forms.frmYoungCoop young = (Customer.Forms.frmYoungCoop)this.ActiveMdiChild;
                        young.clearForm();
                        break;
                    case "frmJournalVoucher":
                        Finance.Forms.frmJournalVoucher voucher = (Finance.Forms.frmJournalVoucher)this.ActiveMdiChild;
                        voucher.clearForm();
                        break;
                    case "frmCoa":
                        Accounting.Forms.frmCoa coa = (Accounting.Forms.frmCoa)this.ActiveMdiChild;
                        coa.clearForm();
                        break;
                    case "frmBankDeposit":
                        Finance.Forms.frmBankDeposit deposit = (Finance.Forms.frmBankDeposit)this.ActiveMdiChild;
                        deposit.clearForm();
                        break;
                    case "frmShareCapital":
                        Accounting.Forms.frmShareCapital capital = (Accounting.Forms.frmShareCapital)this.ActiveMdiChild;
                        capital.clearForm();
                        break;
                    case "frmCreditLimit":
                        Accounting.Forms.frmCreditLimit climit = (Accounting.Forms.frmCreditLimit)this.ActiveMdiChild;
                        // The credit limit form is reset through NewInput instead of clearForm.
                        // Its window also stays open.
                        climit.NewInput();
                        break;
                    case "frmManualRecon":
                        Finance.Forms.frmManualRecon recon = (Finance.Forms.frmManualRecon)this.ActiveMdiChild;
                        recon.clearForm();
                        break;
                    case "frmFSAccount":
                         GARVEREL.Sales.FeedsSubsidys.Forms.frmFSAccount af = (GARVEREL.Sales.FeedsSubsidys.Forms.frmFSAccount)this.ActiveMdiChild;
                        af.clearForm();
                        break;
                    case "frmTransactionIssuance":

                        // Garverel here and GARVEREL elsewhere are different namespaces, because
                        // C# names are case-sensitive. Each case must use the spelling its form's
                        // class is declared under.
                        Garverel.Inventory.Forms.frmTransactionIssuance frm_trans_is = (Garverel.Inventory.Forms.frmTransactionIssuance)this.ActiveMdiChild;
                       
                        // This is the replace pattern. The old window is disposed first and
                        // removed from the MDI parent, then a new instance with constructor
                        // defaults takes its place. The cast has to come before Dispose because
                        // the reference is needed to dispose the old window.
                        frm_trans_is.Dispose();
                        // The new instance gets this form as MdiParent before Show, the same as
                        // the menu handlers. Without that step it would open as a separate
                        // top-level window.
                        Garverel.Inventory.Forms.frmTransactionIssuance newIssuance = new Garverel.Inventory.Forms.frmTransactionIssuance();
                        newIssuance.MdiParent = this;
                        newIssuance.Show();
                        break;
                    case "frmStockRequest":
                        var frm = (GARVEREL.Inventory.Forms.frmStockRequest)this.ActiveMdiChild;
                        frm.Dispose();
                        // frmStockRequest is built with this form passed to its constructor.
                        // frmTransactionReceiving, frmRequestTemplate, frmApplication and
                        // frmEmployeeInformation below are too. The other recreated forms use
                        // parameterless constructors, so each replacement must match its own
                        // class's constructor.
                        GARVEREL.Inventory.Forms.frmStockRequest newStockRequest = new GARVEREL.Inventory.Forms.frmStockRequest(this);
                        newStockRequest.MdiParent = this;
                        newStockRequest.Show();
                        break;
                    case "frmTransactionReceiving":
                        
                        frmTransactionReceiving frm_receive = (frmTransactionReceiving)this.ActiveMdiChild;
                        frm_receive.Dispose();
                        frmTransactionReceiving newReceiving = new frmTransactionReceiving(this);
                        newReceiving.MdiParent = this;
                        newReceiving.Show();
                        break;
                    case "frmItem":
                        Garverel.Inventory.Forms.frmItem frm_item = (Garverel.Inventory.Forms.frmItem)this.ActiveMdiChild;
                        frm_item.clearForm();
                        break;
                    case "frmRequestTemplate":
                        var template = (GARVEREL.Inventory.Forms.frmRequestTemplate)this.ActiveMdiChild;
                        // This case uses Close, not Dispose. Close raises FormClosing, and a
                        // handler there can cancel it. If that happens the old template stays
                        // open, and the code below still opens a second one.
                        template.Close();
                        // This is an example of the result. When the active child is a
                        // frmRequestTemplate, the old one closes and a new
                        // frmRequestTemplate(this) opens under this parent, so exactly one
                        // template window remains unless the close was cancelled.
                        GARVEREL.Inventory.Forms.frmRequestTemplate newRequestTemplate = new GARVEREL.Inventory.Forms.frmRequestTemplate(this);
                        newRequestTemplate.MdiParent = this;
                        newRequestTemplate.Show();
                        break;
                    case "frmStockCount":
                        var frmsc = (GARVEREL.Inventory.Forms.frmStockCount)this.ActiveMdiChild;
                        frmsc.Dispose();
                        GARVEREL.Inventory.Forms.frmStockCount newStockCount = new GARVEREL.Inventory.Forms.frmStockCount();
                        newStockCount.MdiParent = this;
                        newStockCount.Show();
                        break;
                    case "frmTransactionStockAdjustment":

                        GARVEREL.Inventory.Forms.frmTransactionStockAdjustment frm_stock = (GARVEREL.Inventory.Forms.frmTransactionStockAdjustment)this.ActiveMdiChild;
                        frm_stock.Dispose();
                        GARVEREL.Inventory.Forms.frmTransactionStockAdjustment newAdjustment = new GARVEREL.Inventory.Forms.frmTransactionStockAdjustment();
                        newAdjustment.MdiParent = this;
                        newAdjustment.Show();
                        break;
                    case "frmWarehouse":
                        Garverel.Systems.Setup.Forms.frmWarehouse frm_wh = (Garverel.Systems.Setup.Forms.frmWarehouse)this.ActiveMdiChild;
                        frm_wh.Dispose();
                        Garverel.Systems.Setup.Forms.frmWarehouse newWarehouse = new Garverel.Systems.Setup.Forms.frmWarehouse();
                        newWarehouse.MdiParent = this;
                        newWarehouse.Show();
                        break;
                    case "frmReturnGoods":
                        GARVEREL.Purchasing.Forms.frmReturnGoods frm_goods = (GARVEREL.Purchasing.Forms.frmReturnGoods)this.ActiveMdiChild;
                        frm_goods.Dispose();
                        GARVEREL.Purchasing.Forms.frmReturnGoods newReturnGoods = new GARVEREL.Purchasing.Forms.frmReturnGoods();
                        newReturnGoods.MdiParent = this;
                        newReturnGoods.Show();
                        break;
                    case "frmReceiptFromVendor":
                        GARVEREL.Purchasing.Forms.frmReceiptFromVendor receiving = (GARVEREL.Purchasing.Forms.frmReceiptFromVendor)this.ActiveMdiChild;
                        // The local name receiving refers to the vendor receipt form in this case
                        // only. Case sections in one switch share a scope, so every variable name
                        // across these cases must be unique.
                        receiving.Dispose();
                        GARVEREL.Purchasing.Forms.frmReceiptFromVendor newReceiptFromVendor = new GARVEREL.Purchasing.Forms.frmReceiptFromVendor();
                        newReceiptFromVendor.MdiParent = this;
                        newReceiptFromVendor.Show();
                        break;
                    case "frmPurchaseRequest":
                        GARVEREL.Purchasing.Forms.frmPurchaseRequest frm_purchase_requests = (GARVEREL.Purchasing.Forms.frmPurchaseRequest)this.ActiveMdiChild;
                        frm_purchase_requests.Dispose();
                        GARVEREL.Purchasing.Forms.frmPurchaseRequest newPurchaseRequest = new GARVEREL.Purchasing.Forms.frmPurchaseRequest();
                        newPurchaseRequest.MdiParent = this;
                        newPurchaseRequest.Show();
                        break;
                    case "frmPOSOffice":
                        GARVEREL.Sales.POS.Forms.frmPOSOffice frm_pos = (GARVEREL.Sales.POS.Forms.frmPOSOffice)this.ActiveMdiChild;
                        frm_pos.Dispose();
                        GARVEREL.Sales.POS.Forms.frmPOSOffice newPosOffice = new GARVEREL.Sales.POS.Forms.frmPOSOffice();
                        newPosOffice.MdiParent = this;
                        newPosOffice.Show();
                        break;
                    case "frmLR":
                        GARVEREL.Sales.Paiwi.Forms.frmLR frm_lr = (GARVEREL.Sales.Paiwi.Forms.frmLR)this.ActiveMdiChild;
                        frm_lr.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmLR newLrBatch = new GARVEREL.Sales.Paiwi.Forms.frmLR();
                        newLrBatch.MdiParent = this;
                        newLrBatch.Show();
                        break;
                    case "frmPigletSlip":
                        GARVEREL.Sales.Paiwi.Forms.frmPigletSlip frm_paiwi = (GARVEREL.Sales.Paiwi.Forms.frmPigletSlip)this.ActiveMdiChild;
                        frm_paiwi.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmPigletSlip newPigletSlip = new GARVEREL.Sales.Paiwi.Forms.frmPigletSlip();
                        newPigletSlip.MdiParent = this;
                        newPigletSlip.Show();
                        break;
                    case "frmWeightSlip":
                        GARVEREL.Sales.Paiwi.Forms.frmWeightSlip frm_ws = (GARVEREL.Sales.Paiwi.Forms.frmWeightSlip)this.ActiveMdiChild;
                        frm_ws.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmWeightSlip newWeightSlip = new GARVEREL.Sales.Paiwi.Forms.frmWeightSlip();
                        newWeightSlip.MdiParent = this;
                        newWeightSlip.Show();
                        break;
                    case "frmMortalitySlip":
                        GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip frm_ms = (GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip)this.ActiveMdiChild;
                        frm_ms.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip newMortalitySlip = new GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip();
                        newMortalitySlip.MdiParent = this;
                        newMortalitySlip.Show();
                        break;
                    case "frmVendor":
                        GARVEREL.Purchasing.Forms.frmVendor frm_vendor = (GARVEREL.Purchasing.Forms.frmVendor)this.ActiveMdiChild;
                        frm_vendor.Dispose();
                        GARVEREL.Purchasing.Forms.frmVendor newVendor = new GARVEREL.Purchasing.Forms.frmVendor();
                        newVendor.MdiParent = this;
                        newVendor.Show();
                        break;
                    case "frmContractGrowing":
                        GARVEREL.Sales.Paiwi.Forms.frmContractGrowing frm_cg = (GARVEREL.Sales.Paiwi.Forms.frmContractGrowing)this.ActiveMdiChild;
                        frm_cg.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmContractGrowing newContractGrowing = new GARVEREL.Sales.Paiwi.Forms.frmContractGrowing();
                        newContractGrowing.MdiParent = this;
                        newContractGrowing.Show();
                        break;
                    case "frmReturnFromCustomer":
                        GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer frm_rc = (GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer)this.ActiveMdiChild;
                        frm_rc.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer rfc = new GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer();
                        rfc.MdiParent = this;
                        rfc.Show();
                        break;
                    case "frmPayment":
                        GARVEREL.Finance.Forms.frmPayment frm_payment = (GARVEREL.Finance.Forms.frmPayment)this.ActiveMdiChild;
                        frm_payment.Dispose();
                        GARVEREL.Finance.Forms.frmPayment payment = new GARVEREL.Finance.Forms.frmPayment();
                        payment.MdiParent = this;
                        payment.Show();
                        break;
                    case "frmTimeDeposit":
                        // Time deposit forms live in GARVEREL.BELNEZO.Savings.View, while the
                        // frmBatch family above uses BELNEZO.Loans.Forms. Each resolves from where
                        // it is written inside the GARVEREL namespace.
                        GARVEREL.BELNEZO.Savings.View.frmTimeDeposit td = (GARVEREL.BELNEZO.Savings.View.frmTimeDeposit)this.ActiveMdiChild;
                        td.Dispose();
                        GARVEREL.BELNEZO.Savings.View.frmTimeDeposit ntd = new GARVEREL.BELNEZO.Savings.View.frmTimeDeposit();
                        ntd.MdiParent = this;
                        ntd.Show();
                        break;
                    case "frmApplication":
                        GARVEREL.BELNEZO.Savings.View.frmApplication af1 = (GARVEREL.BELNEZO.Savings.View.frmApplication)this.ActiveMdiChild;
                        af1.Dispose();
                        // frmApplication takes this form in its constructor, like frmStockRequest.
                        // The old application window is disposed before the new one is shown.
                        GARVEREL.BELNEZO.Savings.View.frmApplication naf1 = new GARVEREL.BELNEZO.Savings.View.frmApplication(this);
                        naf1.MdiParent = this;
                        naf1.Show();
                        break;
                    case "frmEmployeeInformation":
                        GARVEREL.HumanResource.View.frmEmployeeInformation frm_ei = (GARVEREL.HumanResource.View.frmEmployeeInformation)this.ActiveMdiChild;
                        frm_ei.Dispose();
                        // The employee information window is rebuilt with this form as its
                        // constructor argument and then parented here as well.
                        GARVEREL.HumanResource.View.frmEmployeeInformation nfrm_ei = new GARVEREL.HumanResource.View.frmEmployeeInformation(this);
                        nfrm_ei.MdiParent = this;
                        nfrm_ei.Show();
                        break;
                    case "frmTransactionTypes":
                        GARVEREL.Systems.Setup.Forms.frmTransactionTypes frm_tt = (GARVEREL.Systems.Setup.Forms.frmTransactionTypes)this.ActiveMdiChild;
                        // This case uses Close, like the template and branch cases. A FormClosing
                        // handler on the old window can stop it from closing, and the new instance
                        // is opened either way.
                        frm_tt.Close();
                        GARVEREL.Systems.Setup.Forms.frmTransactionTypes newTransactionTypes = new GARVEREL.Systems.Setup.Forms.frmTransactionTypes();
                        newTransactionTypes.MdiParent = this;
                        newTransactionTypes.Show();
                        break;
                    case "frmRevalue":
                        GARVEREL.Accounting.Forms.frmRevalue rev = (GARVEREL.Accounting.Forms.frmRevalue)this.ActiveMdiChild;
                        // frmRevalue is reset in place through ClearForm, with a capital C. This
                        // is a separate method name from clearForm, used by the other in-place
                        // cases.
                        rev.ClearForm();
                        break;
                    case "frmUnitOfMeasure":
                        Garverel.Inventory.Forms.frmUnitOfMeasure frmu = (Garverel.Inventory.Forms.frmUnitOfMeasure)this.ActiveMdiChild;
                        // The unit-of-measure window is not replaced. AddNew puts the existing
                        // window into its new-entry state.
                        frmu.AddNew();
                        break;
                    case "frmCategory":
                        Garverel.Inventory.Forms.frmCategory frmcat = (Garverel.Inventory.Forms.frmCategory)this.ActiveMdiChild;
                        // The category window is also reset in place, through NewItem, which is
                        // that form's own reset method.
                        frmcat.NewItem();
                        break;
                    case "frmBranch":
                        Garverel.Systems.Setup.Forms.frmBranch frm_b = (Garverel.Systems.Setup.Forms.frmBranch)this.ActiveMdiChild;
                        // Branch setup is closed and reopened, following the Close pattern rather
                        // than Dispose.
                        frm_b.Close();
                        Garverel.Systems.Setup.Forms.frmBranch branch = new Garverel.Systems.Setup.Forms.frmBranch();
                        branch.MdiParent = this;
                        branch.Show();
                        break;
                        case "frmPaiwiMortality":
                        GARVEREL.Systems.Setup.Forms.frmPaiwiMortality  pmortality = (GARVEREL.Systems.Setup.Forms.frmPaiwiMortality)this.ActiveMdiChild;
                        // The mortality setup window is closed and a new instance named reload is
                        // shown. Names such as reload and reslip are unique only because all these
                        // cases share one switch scope.
                        pmortality.Close();
                        GARVEREL.Systems.Setup.Forms.frmPaiwiMortality reload = new GARVEREL.Systems.Setup.Forms.frmPaiwiMortality();
                        reload.MdiParent = this;
                        reload.Show();
                        break;
                    case "frmPaiwiPigletSlip":
                        GARVEREL.Systems.Setup.Forms.frmPaiwiPigletSlip slip = (GARVEREL.Systems.Setup.Forms.frmPaiwiPigletSlip)this.ActiveMdiChild;
                        // The piglet slip setup form shares its short name with
                        // GARVEREL.Sales.Paiwi.Forms.frmPigletSlip only in part. Its Name string
                        // "frmPaiwiPigletSlip" differs, so the two go through separate cases.
                        slip.Close();
                        GARVEREL.Systems.Setup.Forms.frmPaiwiPigletSlip reslip = new GARVEREL.Systems.Setup.Forms.frmPaiwiPigletSlip();
                        reslip.MdiParent = this;
                        reslip.Show();
                        break;
                    case "frmCGOutlet":
                        GARVEREL.Sales.Paiwi.Forms.frmCGOutlet outlet = (GARVEREL.Sales.Paiwi.Forms.frmCGOutlet)this.ActiveMdiChild;
                        // The outlet window follows the Dispose-then-recreate pattern with a
                        // parameterless constructor.
                        outlet.Dispose();
                        GARVEREL.Sales.Paiwi.Forms.frmCGOutlet newOutlet = new GARVEREL.Sales.Paiwi.Forms.frmCGOutlet();
                        newOutlet.MdiParent = this;
                        newOutlet.Show();
                        break;
                    case "frmReturnFromOutlet":
                        GARVEREL.Sales.Return.Forms.frmReturnFromOutlet rtrn_outlet = (GARVEREL.Sales.Return.Forms.frmReturnFromOutlet)this.ActiveMdiChild;
                        // This is the last replace case. The return-from-outlet window is disposed
                        // and a fresh one is shown under this parent.
                        rtrn_outlet.Dispose();
                         GARVEREL.Sales.Return.Forms.frmReturnFromOutlet new_rtrn_outlet = new GARVEREL.Sales.Return.Forms.frmReturnFromOutlet();
                        new_rtrn_outlet.MdiParent = this;
                        new_rtrn_outlet.Show();
                        break;
                }
            }
        }
    }
}
