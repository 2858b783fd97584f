/*
 * Routes the main window's Back and Find toolbar buttons to whichever MDI child window is active.
 * Each handler reads the active child, switches on its Name string, casts the child to the
 * matching form class and calls that form's own previous-record or search member, so the toolbar
 * holds no navigation or search logic of its own. The two handlers keep separate case lists, so a
 * form listed in only one switch, such as frmYoungCoop or frmMembersLedger, gets only that one
 * action. A child whose Name matches no case is left untouched.
 */
namespace GARVEREL
{
    using MetroFramework.Forms;
    using GARVEREL.HumanResource.View;
    using GARVEREL.Sales.FeedsSubsidys.Forms;
    using System;
    using System.Windows.Forms;
    using GARVEREL.Customer.Forms;
    using Garverel.Inventory.Forms;
    using GARVEREL.Systems.Setup.Forms;
    using GARVEREL.Sales.Return.Forms;
    using GARVEREL.Investment.Forms;

    public partial class Form2 : MetroForm
    {
        /// <summary>
        /// Handles Back by asking the active MDI child to show its previous record. The member
        /// called differs from form to form (previous, btnPrevious_Click, mnuPrevious_Click,
        /// btnPrev_Click, GetPreviousEmployee, NavigateRecords), so each form needs its own case.
        /// To support a new form, add a case here with its Name and its exact class.
        /// </summary>
        private void tsbBack_Click(object sender, EventArgs e)
        {
            // ActiveMdiChild is null when no child window is open or none is active, so the null
            // check must come before Name is read.
            Form activeMdiChild = base.ActiveMdiChild;
   
            if (activeMdiChild == null)
            {
                return;
            }
            // Dispatch keys on the form's Name property, not its type, and C# string switches
            // compare exactly and case-sensitively. A child whose Name is changed at design or run
            // time no longer matches and falls to default.
            string name = activeMdiChild.Name;
            // Each case casts to one concrete class. If a window of another class carried the same
            // Name, the cast would throw InvalidCastException. The namespace in the cast decides
            // which of the like-named classes under Garverel and GARVEREL is meant.
            switch (name)
            {
                // Each case reads base.ActiveMdiChild again for the cast. Within this synchronous
                // handler it returns the same child as the local read above.
                case "frmInvestmentAccount":
                    ((frmInvestmentAccount)base.ActiveMdiChild).previous();
                    return;

                case "frmInvestmentTransactions":
                    ((frmInvestmentTransactions)base.ActiveMdiChild).previous();
                    return;

                // These forms take Back as a button click handler. The toolbar's sender and event
                // args are passed straight through, so that handler sees the toolbar item as its
                // sender, not its own button.
                case "frmMemberInformation":
                    ((frmMemberInformation)base.ActiveMdiChild).btnPrevious_Click(sender, e);
                    return;

                case "frmYoungCoop":
                    ((frmYoungCoop)base.ActiveMdiChild).btnPrevious_Click(sender, e);
                    return;

                // The mnuPrevious_Click forms are named by full namespace in each cast, so the
                // using list above does not decide which class is meant.
                case "frmPayment":
                    ((GARVEREL.Finance.Forms.frmPayment)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmJournalVoucher":
                    ((GARVEREL.Finance.Forms.frmJournalVoucher)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmBatch":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmBatch)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmCollateral":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmCollateral)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmLoanApplication":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmLoanApplication)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmLoanTypeSetup":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmLoanTypeSetup)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmLoanPayment":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmLoanPayment)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmCoa":
                    ((GARVEREL.Accounting.Forms.frmCoa)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmBankDeposit":
                    ((GARVEREL.Finance.Forms.frmBankDeposit)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmShareCapital":
                    ((GARVEREL.Accounting.Forms.frmShareCapital)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmCreditLimit":
                    return;

                case "frmManualRecon":
                    ((GARVEREL.Finance.Forms.frmManualRecon)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                case "frmFSAccount":
                    ((GARVEREL.Sales.FeedsSubsidys.Forms.frmFSAccount)base.ActiveMdiChild).mnuPrevious_Click(sender, e);
                    return;

                // For frmTransactionReceiving, Back calls its metroButton2_Click handler directly
                // with the toolbar's sender and args. Renaming that handler breaks this case at
                // compile time.
                case "frmTransactionReceiving":
                    ((frmTransactionReceiving)base.ActiveMdiChild).metroButton2_Click(sender, e);
                    return;

                // The Inventory forms use two namespace spellings. frmStockRequest and
                // frmStockCount live under GARVEREL.Inventory.Forms, while frmTransactionIssuance,
                // frmItem, frmUnitOfMeasure and frmCategory live under Garverel.Inventory.Forms.
                // C# namespaces are case-sensitive, so swapping the prefix names a different
                // namespace.
                case "frmStockRequest":
                    ((GARVEREL.Inventory.Forms.frmStockRequest)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmTransactionIssuance":
                    ((Garverel.Inventory.Forms.frmTransactionIssuance)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmStockCount":
                    ((GARVEREL.Inventory.Forms.frmStockCount)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmRequestTemplate":
                    ((GARVEREL.Inventory.Forms.frmRequestTemplate)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmItem":
                    ((Garverel.Inventory.Forms.frmItem)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmUnitOfMeasure":
                    ((Garverel.Inventory.Forms.frmUnitOfMeasure)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmCategory":
                    ((Garverel.Inventory.Forms.frmCategory)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmVendor":
                    ((GARVEREL.Purchasing.Forms.frmVendor)base.ActiveMdiChild).btnPrevious_Click(sender, e);
                    return;

                case "frmPurchaseRequest":
                    ((GARVEREL.Purchasing.Forms.frmPurchaseRequest)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmReceiptFromVendor":
                    ((GARVEREL.Purchasing.Forms.frmReceiptFromVendor)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmReturnGoods":
                    ((GARVEREL.Purchasing.Forms.frmReturnGoods)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmTransactionStockAdjustment":
                    ((GARVEREL.Inventory.Forms.frmTransactionStockAdjustment)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmPOSOffice":
                    ((GARVEREL.Sales.POS.Forms.frmPOSOffice)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                // The five GARVEREL.Sales.Paiwi forms from here down share the same btnPrev_Click
                // call; frmCGOutlet further down uses the same namespace and call.
                case "frmPigletSlip":
                    ((GARVEREL.Sales.Paiwi.Forms.frmPigletSlip)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;
                case "frmMortalitySlip":
                    ((GARVEREL.Sales.Paiwi.Forms.frmMortalitySlip)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;
                case "frmWeightSlip":
                    ((GARVEREL.Sales.Paiwi.Forms.frmWeightSlip)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;
                case "frmContractGrowing":
                    ((GARVEREL.Sales.Paiwi.Forms.frmContractGrowing)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;
                case "frmReturnFromCustomer":
                    ((GARVEREL.Sales.Paiwi.Forms.frmReturnFromCustomer)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                // frmEmployeeInformation exposes a method with no event parameters, so nothing
                // from the toolbar click is passed on.
                case "frmEmployeeInformation":
                    ((frmEmployeeInformation)base.ActiveMdiChild).GetPreviousEmployee();
                    return;

                // These forms expose one NavigateRecords method taking a bool instead of a
                // separate previous handler, and Back passes false.
                case "frmTransactionTypes":
                    ((frmTransactionTypes)base.ActiveMdiChild).NavigateRecords(false);
                    return;

                case "frmRevalue":
                    ((GARVEREL.Accounting.Forms.frmRevalue)base.ActiveMdiChild).NavigateRecords(false);
                    return;

                case "frmVendorSpork":
                    ((GARVEREL.Purchasing.Forms.frmVendorSpork)base.ActiveMdiChild).NavigateRecords(false);
                    return;

                case "frmSporkMembership":
                    ((GARVEREL.Customer.Forms.frmSporkMembership)base.ActiveMdiChild).NavigateRecords(false);
                    return;

                case "frmSpork":
                    ((GARVEREL.Inventory.Forms.frmSpork)base.ActiveMdiChild).NavigateRecords(false);
                    return;

                // frmPaiwiMortality and frmPaiwiPigletSlip are separate classes in
                // GARVEREL.Systems.Setup.Forms, distinct from frmMortalitySlip and frmPigletSlip
                // above. Their different Names keep the cases apart.
                case "frmPaiwiMortality":
                    ((GARVEREL.Systems.Setup.Forms.frmPaiwiMortality)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmPaiwiPigletSlip":
                    ((GARVEREL.Systems.Setup.Forms.frmPaiwiPigletSlip)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmCGOutlet":
                    ((GARVEREL.Sales.Paiwi.Forms.frmCGOutlet)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;

                case "frmReturnFromOutlet":
                    ((GARVEREL.Sales.Return.Forms.frmReturnFromOutlet)base.ActiveMdiChild).btnPrev_Click(sender, e);
                    return;
                // Any other child, including frmMembersLedger, which appears only under Find, is
                // left as it is.
                default:
                    return;
            }
        }

        /// <summary>
        /// Handles Find by asking the active MDI child to open or run its own search. Like Back, it
        /// routes on Name and casts to a concrete class. Here the member called takes no event
        /// parameters in every case but frmItem, which receives the toolbar's sender and args.
        /// </summary>
        private void tsbFind_Click(object sender, EventArgs e)
        {
            Form activeMdiChild = base.ActiveMdiChild;
            // Same guard as Back: with no active child there is nothing to search, and reading
            // Name on null would throw.
            if (activeMdiChild == null)
            {
                return;
            }
            string name = activeMdiChild.Name;
            switch (name)
            {
                // This switch matches Names independently of the Back switch, so a form must be
                // added to both to answer both buttons. Its cast here must name the same class as
                // in Back, since one window's class is the same for both.
                case "frmInvestmentAccount":
                    ((frmInvestmentAccount)base.ActiveMdiChild).find();
                    new frmInvestmentBrowser();
                    return;

                case "frmInvestmentTransactions":
                    ((frmInvestmentTransactions)base.ActiveMdiChild).find();
                    new frmInvestmentBrowser();
                    return;

                // frmMemberInformation, the Finance forms, frmShareCapital and the loan forms all
                // search through a lower-case find method.
                case "frmMemberInformation":
                    ((frmMemberInformation)base.ActiveMdiChild).find();
                    return;

                case "frmPayment":
                    ((GARVEREL.Finance.Forms.frmPayment)base.ActiveMdiChild).find();
                    return;

                case "frmJournalVoucher":
                    ((GARVEREL.Finance.Forms.frmJournalVoucher)base.ActiveMdiChild).find();
                    return;

                case "frmBankDeposit":
                    ((GARVEREL.Finance.Forms.frmBankDeposit)base.ActiveMdiChild).find();
                    return;

                case "frmShareCapital":
                    ((GARVEREL.Accounting.Forms.frmShareCapital)base.ActiveMdiChild).find();
                    return;

                // frmCreditLimit's search member is Find with a capital F, unlike the lower-case
                // find of the forms around it. C# member names are case-sensitive, so the two
                // spellings must not be swapped.
                case "frmCreditLimit":
                    ((GARVEREL.Accounting.Forms.frmCreditLimit)base.ActiveMdiChild).Find();
                    return;

                case "frmLoanApplication":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmLoanApplication)base.ActiveMdiChild).find();
                    return;

                case "frmLoanPayment":
                    ((GARVEREL.BELNEZO.Loans.Forms.frmLoanPayment)base.ActiveMdiChild).find();
                    return;

                // frmMembersLedger has no Back case, so only Find reaches it.
                case "frmMembersLedger":
                 ((GARVEREL.Finance.Forms.frmMembersLedger)base.ActiveMdiChild).find();
                    return;

                // frmItem is the only Find case that forwards the toolbar's sender and args,
                // calling its search button's click handler directly.
                case "frmItem":
                    ((Garverel.Inventory.Forms.frmItem)base.ActiveMdiChild).btnSearch_Click(sender, e);
                    return;

                // Most inventory and purchasing transaction forms search through
                // showSelectedTransaction. frmStockCount's member is spelled showSelectTransaction
                // and frmCategory's is showSelectCategory, so each call must use that form's exact
                // name.
                case "frmTransactionReceiving":
                    ((frmTransactionReceiving)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmTransactionIssuance":
                    ((Garverel.Inventory.Forms.frmTransactionIssuance)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmStockRequest":
                    ((GARVEREL.Inventory.Forms.frmStockRequest)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmRequestTemplate":
                    ((GARVEREL.Inventory.Forms.frmRequestTemplate)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                // frmUnitOfMeasure has its own showSelectedUOM search method.
                case "frmUnitOfMeasure":
                    ((Garverel.Inventory.Forms.frmUnitOfMeasure)base.ActiveMdiChild).showSelectedUOM();
                    return;

                case "frmCategory":
                    ((Garverel.Inventory.Forms.frmCategory)base.ActiveMdiChild).showSelectCategory();
                    return;

                case "frmStockCount":
                    ((GARVEREL.Inventory.Forms.frmStockCount)base.ActiveMdiChild).showSelectTransaction();
                    return;

                // frmRevalue searches through GetTransaction and takes no arguments, while Back
                // reaches it through NavigateRecords.
                case "frmRevalue":
                    ((GARVEREL.Accounting.Forms.frmRevalue)base.ActiveMdiChild).GetTransaction();
                    return;

                case "frmPurchaseRequest":
                    ((GARVEREL.Purchasing.Forms.frmPurchaseRequest)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmReceiptFromVendor":
                    ((GARVEREL.Purchasing.Forms.frmReceiptFromVendor)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmReturnGoods":
                    ((GARVEREL.Purchasing.Forms.frmReturnGoods)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                case "frmPOSOffice":
                    ((GARVEREL.Sales.POS.Forms.frmPOSOffice)base.ActiveMdiChild).showSelectedTransaction();
                    return;

                // frmVendor and frmTransactionTypes each expose a dedicated search method,
                // FindVendor and FindTransationType; the calls must match those spellings exactly.
                case "frmVendor":
                    ((GARVEREL.Purchasing.Forms.frmVendor)base.ActiveMdiChild).FindVendor();
                    return;

                case "frmTransactionTypes":
                    ((frmTransactionTypes)base.ActiveMdiChild).FindTransationType();
                    return;

                case "frmTransactionStockAdjustment":
                    {
                        // The braces give the local f a scope of its own. All sections of a C#
                        // switch share one scope, so without them another case declaring f would
                        // clash with this one.
                        GARVEREL.Inventory.Forms.frmTransactionStockAdjustment f = (GARVEREL.Inventory.Forms.frmTransactionStockAdjustment)base.ActiveMdiChild;
                        f.showSelectedTransaction();
                        return;
                    }
                // Children with no Find case here, such as frmYoungCoop or frmBatch, are left
                // unchanged.
                default:
                    return;
            }
        }
    }
}
