/*
 * Builds the main menu window that the user reaches after signing in, driven by static state from
 * frmLogin and role checks from Roles. On load it enables each module drop-down and then its menu
 * items by permission. It also starts a background thread that pings a configured address and
 * colors a status label from that thread through a marshalling helper. It then lists the session
 * details in a grid and copies API links into static URL fields on several adapters before running
 * the maturity checks. Pressing Escape can close this form and open the point-of-sale form, and
 * the hover handlers recolor the module buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using GARVEREL.Purchasing.Forms;
using GARVEREL.Inventory;
using GARVEREL.Accounting;
using System.Threading;
using System.Data.Sql;
using GARVEREL.Accounting.Forms;
using System.Net.NetworkInformation;
using GARVEREL.Systems.Administation.Forms;
using GARVEREL.Investment.Adapter;
using GARVEREL.Investment.Forms;
using GARVEREL.Investment.Classes;

using GARVEREL.Systems.Administation.Adapter;
using GARVEREL.Inventory.Forms;
using MetroFramework;
using MetroFramework.Forms;
using Garverel.Inventory.Forms;
using Garverel.Systems.Setup.Forms;
using GARVEREL.Sales.Paiwi.Forms;
using GARVEREL.Systems.Setup.Forms;


namespace GARVEREL
{
    public partial class Form2 : MetroForm
    {
        private InvestmentAccountAdapter iaAdapter;
        private InvestmentTransactionAdapter ilAdapter;
        private InvestmentTransaction il;
        private InvestmentAccount ia;

        /// <summary>
        /// Set to true just before Close() when the user confirms the switch to POS mode, so it
        /// already reads true while this form's closing events run.
        /// </summary>
        private bool switchMode;

        private IContainer components;
        private ToolStrip tsMenu;
        private ToolStripDropDownButton tbsPurchasing;
        private ToolStripDropDownButton tbsFinance;
        private ToolStripDropDownButton tsbInventory;
        private ToolStripDropDownButton tbsAccounting;
        private ToolStripDropDownButton tbsSystem;
        private ToolStripDropDownButton tsbCustomer;
        private ToolStripDropDownButton tsbSales;
        private ToolStripMenuItem memberToolStripMenuItem;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbFind;
        private ToolStripButton tsbBack;
        private ColorDialog colorDialog1;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem itemMasterDataToolStripMenuItem;
        private ToolStripMenuItem inventoryTransactionToolStripMenuItem;
        private ToolStripMenuItem receivingToolStripMenuItem;
        private ToolStripMenuItem issuanceToolStripMenuItem;
        private ToolStripMenuItem adjustmentToolStripMenuItem;
        private MetroFramework.Controls.MetroLink lnkLock;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem inventoryToolStripMenuItem;
        private ToolStripMenuItem uOMToolStripMenuItem;
        private ToolStripMenuItem categoryToolStripMenuItem;
        private ToolStripMenuItem requestStockToolStripMenuItem;
        private ToolStripMenuItem vendorToolStripMenuItem;
        private ToolStripMenuItem transactionToolStripMenuItem;
        private ToolStripMenuItem receiptFromVendorToolStripMenuItem;
        private ToolStripMenuItem returnGoodsToolStripMenuItem;
        private ToolStripMenuItem purchaseRequestToolStripMenuItem;
        private ToolStripMenuItem youngCooperatorToolStripMenuItem;
        private ToolStripMenuItem warehouseToolStripMenuItem;
        private ToolStripMenuItem paiwiToolStripMenuItem;
        private ToolStripMenuItem pigletSlipToolStripMenuItem;
        private ToolStripMenuItem mortalitySlipToolStripMenuItem;
        private ToolStripMenuItem weightSlipToolStripMenuItem;
        private ToolStripMenuItem contractGrowingToolStripMenuItem;
        private ToolStripMenuItem pointOfSaleToolStripMenuItem;
        private ToolStripMenuItem returnFromCustomerToolStripMenuItem;
        private ToolStripMenuItem batchToolStripMenuItem;
        private ToolStripMenuItem requestTemplateToolStripMenuItem1;
        private ToolStripMenuItem stockCountToolStripMenuItem1;
        private ToolStripMenuItem adjustmentToolStripMenuItem1;
        private ToolStripMenuItem pointOfSaleToolStripMenuItem1;
        private ToolStripMenuItem segmentToolStripMenuItem;
        private ToolStripMenuItem businessSegmentToolStripMenuItem;
        private ToolStripMenuItem branchToolStripMenuItem;
        private ToolStripMenuItem administratorToolStripMenuItem;
        private ToolStripMenuItem userToolStripMenuItem;
        private ToolStripMenuItem paymentToolStripMenuItem;
        private ToolStripMenuItem ledgerToolStripMenuItem;
        private ToolStripMenuItem chartOfAccountToolStripMenuItem;
        private ToolStripMenuItem journalVoucherToolStripMenuItem;
        private ToolStripDropDownButton tbsHumanResource;
        private ToolStripMenuItem colaToolStripMenuItem1;
        private ToolStripButton tsbPrint;
        public ToolStrip tsRibbon;
        public ToolStripButton tsbNext;
        private ToolStripMenuItem storedProcedureToolStripMenuItem;
        private ToolStripMenuItem bankDepositToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator1;
        private Panel panel2;
        private MetroFramework.Controls.MetroGrid dgvInformation;
        private DataGridViewTextBoxColumn Information;
        private ToolStripMenuItem shareCapitalToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem;
        public ToolStrip toolStrip1;
        private ToolStripButton tspLock;
        private ToolStripButton tspExit;
        private ToolStripButton tsbMenu;
        private ToolStripMenuItem manualReconciliationToolStripMenuItem;
        private ToolStripMenuItem runEndingBalanceForDCPRToolStripMenuItem;
        private ToolStripDropDownButton tbsReport;
        private Panel panel3;
        private ToolStripMenuItem employeeToolStripMenuItem;
        private ToolStripMenuItem sCreditProgramToolStripMenuItem;
        private ToolStripMenuItem transactionTypeToolStripMenuItem;
        private ToolStripMenuItem creditLimitToolStripMenuItem1;
        private ToolStripMenuItem revalueCostToolStripMenuItem;
        private ToolStripMenuItem interestNotifcationSendingToolStripMenuItem;
        private ToolStripMenuItem sPORKToolStripMenuItem;
        private ToolStripMenuItem aPIToolStripMenuItem;
        private ToolStripMenuItem sMSConfigurationToolStripMenuItem;
        /// <summary>
        /// Written from the ping thread, never directly, always through SetLabelStateValue so the
        /// change lands on the UI thread.
        /// </summary>
        private MetroFramework.Controls.MetroLabel lblHamachiStatus;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private Label label2;
        private ToolStripMenuItem vendorToolStripMenuItem1;
        private ToolStripMenuItem sporkVendorToolStripMenuItem;
        private ToolStripMenuItem sporkForMembershipToolStripMenuItem;
        private ToolStripMenuItem paiwiToolStripMenuItem1;
        private ToolStripMenuItem pigMortalityToolStripMenuItem1;
        private ToolStripMenuItem pigletSlipToolStripMenuItem1;
        private ToolStripMenuItem cGOutletToolStripMenuItem;
        private ToolStripMenuItem returnFromOutletToolStripMenuItem;

        /// <summary>
        /// Sets a control's text and color from any thread: colorCode 0 gives red, 1 gives green
        /// and 2 gives black, and any other code changes nothing. When called off the UI thread,
        /// InvokeRequired is true, so the same call with the same four arguments is sent through
        /// Invoke. On the UI thread that second pass finds InvokeRequired false and makes the
        /// change. For example, Check_Hamachi on its worker calls (this, lblHamachiStatus,
        /// "ONLINE", 1), which re-enters on the UI thread and shows green "ONLINE". Invoke is
        /// synchronous, so the worker waits until the label is updated.
        /// </summary>
        static void SetLabelStateValue(Form f, Control c, string txt, int colorCode = 0)
        {
            if (colorCode == 0)
            {
                if (c.InvokeRequired)
                {
                    // The delegate points back at this method, so the marshalled call runs the
                    // same branch again rather than separate update code.
                    SetLabelState d = SetLabelStateValue;
                    c.Invoke(d, new object[] { f, c, txt, colorCode });
                }
                else
                {
                    c.Text = txt;
                    c.ForeColor = Color.Red;
                }
            }
            else if (colorCode == 1)
            {
                if (c.InvokeRequired)
                {
                    SetLabelState d = SetLabelStateValue;
                    c.Invoke(d, new object[] { f, c, txt, colorCode });
                }
                else
                {
                    c.Text = txt;
                    c.ForeColor = Color.Green;
                }
            }
            else if (colorCode == 2)
            {
                if (c.InvokeRequired)
                {
                    SetLabelState d = SetLabelStateValue;
                    c.Invoke(d, new object[] { f, c, txt, colorCode });
                }
                else
                {
                    c.Text = txt;
                    c.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// KeyPreview makes the form receive key events before the focused child control, so the
        /// Escape handler fires wherever focus sits. The login form is rebuilt from the static
        /// idUser kept by frmLogin.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
            frmlogin = new frmLogin(frmLogin.idUser);
            KeyPreview = true;
            KeyUp += KeyEvent;
        }

        /// <summary>
        /// Handles Escape, whose Keys enum name is "Escape". It offers the POS switch only to roles
        /// with canAdd on frmPointOfSale, and other roles get a warning box instead.
        /// </summary>
        private void KeyEvent(object sender,KeyEventArgs e)
        {

            if (e.KeyCode.ToString() == "Escape")
            {
                if (Systems.Administation.Class.Roles.getAccessForForm("frmPointOfSale", "canAdd"))
                {
                    if (MetroMessageBox.Show(this, "Are you sure you want to switch POS Mode?", "Question",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The flag is set before Close() so it is already true while this form
                        // closes, and the POS form is created and shown after that.
                        switchMode = true;
                        Close();

                        GARVEREL.Sales.POS.Forms.frmPointOfSale pos = new GARVEREL.Sales.POS.Forms.frmPointOfSale();
                        pos.Show();



                    }
                }
                else
                {
                    MetroMessageBox.Show(this, "Switching to POS Mode is not allowed.", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Read once from the app settings while the form is constructed. If the HamachiIp key is
        /// absent, AppSettings returns null and ToString throws, so construction fails.
        /// </summary>
        string ip = System.Configuration.ConfigurationManager.AppSettings["HamachiIp"].ToString();
        /// <summary>
        /// Pings the configured address once with a 1000 ms timeout. Only IPStatus.Success, whose
        /// name is "Success", counts as ONLINE in green, and any other status such as TimedOut
        /// shows OFFLINE in red. An exception, for example a PingException on a host that can't be
        /// resolved, is swallowed, so the label keeps whatever text it had.
        /// </summary>
        void Check_Hamachi()
        {
            try
            {
                Ping pingSender = new Ping();
                if (pingSender.Send(ip, 1000).Status.ToString() == "Success")
                    SetLabelStateValue(this, lblHamachiStatus, "ONLINE", 1);
                else
                    SetLabelStateValue(this, lblHamachiStatus, "OFFLINE", 0);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs its steps in order: permissions, the ping thread, the information grid, the API
        /// links and then the maturity checks. Steps after the grid still run if loading the API
        /// links fails, because that failure is caught and shown in a message box.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {




            ShowInTaskbar = true;

            // Menu state is settled before anything else on the form runs, so menus the role may
            // not use are never left enabled while the rest of Load executes.
            checkAccess();

            // The ping can take up to a second, so it runs off the UI thread to keep Load from
            // stalling. As a background thread it does not keep the process alive once the
            // foreground threads end.
            ThreadStart tStart = new ThreadStart(Check_Hamachi);
            Thread thread = new Thread(tStart);
            thread.IsBackground = true;
            thread.Start();


            
            // A white selection color keeps the read-only information rows from looking
            // highlighted when clicked.
            dgvInformation.DefaultCellStyle.SelectionBackColor = Color.White;
            dgvInformation.DefaultCellStyle.ForeColor = Color.Black;



            // Each Insert at index 0 pushes the earlier rows down, so the rows end up in reverse
            // of the code order. IdUser is on top, followed by Name, Terminal, Branch and
            // Warehouse, with Database at the bottom.
            dgvInformation.Rows.Insert(0, "Database :" + frmLogin.databaseName.ToString());

            dgvInformation.Rows.Insert(0, "Warehouse :" + frmLogin.company.warehouse.warehouseCode);

            // Walks company, then segment, then bsegment, then branch. A null at any step throws
            // here, outside the try block, and the rest of Load does not run.
            dgvInformation.Rows.Insert(0, "Branch :" + frmLogin.company.segment.bsegment.branch.branchCode);

            dgvInformation.Rows.Insert(0, "Terminal :" + frmLogin.computerName);

            dgvInformation.Rows.Insert(0, "Name :" + frmLogin.userFullName);

            dgvInformation.Rows.Insert(0, "IdUser :" + frmLogin.idUser);

            // Loads the API link rows and hands each named link to the static URL field of the
            // client or adapter that uses it.
            try
            {

                ApiAdapter api = new ApiAdapter();
                List<APILinks> aLink = api.GetAPILinks();

                // If the list is empty, nothing is assigned and every static URL keeps its current
                // value.
                if (aLink.Count > 0)
                {
                    // Each lookup takes the Link of the first row whose Details matches exactly,
                    // including case. When no row matches, FirstOrDefault yields null and that
                    // static URL is set to null.
                    GeneralConfiguration.Adapter.AGenApiClient.apiCredential = aLink.Where(s => s.Details == "Credentials").Select(n => n.Link).FirstOrDefault();
                    GeneralConfiguration.Adapter.AGenApiClient.apiAuthentication = aLink.Where(s => s.Details == "Authentication").Select(n => n.Link).FirstOrDefault();
                    GeneralConfiguration.Adapter.AGenApiClient.apiInventory = aLink.Where(s => s.Details == "Inventory").Select(n => n.Link).FirstOrDefault();


                    // The three Spork URLs are filled the same way from their own Details keys:
                    // SporkInventory, SporkVendor and SporkMembership.
                    Inventory.Adapter.SporkAdapter.SporkInventoryUrl = aLink.Where(s => s.Details == "SporkInventory").Select(n => n.Link).FirstOrDefault();
                    Purchasing.Adapter.SporkVendorAdapter.SporkVendorUrl = aLink.Where(s => s.Details == "SporkVendor").Select(n => n.Link).FirstOrDefault();
                    Customer.Adapter.SporkMembershipAdapter.SporkMembershipUrl = aLink.Where(s => s.Details == "SporkMembership").Select(n => n.Link).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Shows the error text but does not rethrow, so Load continues to the maturity
                // checks.
                MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The automatic checks: matured time deposits and loans near maturity open their lists.
            checkMaturedAccounts();
            // Runs last in Load, after the grid and the API links are set up.
            checkEarlyMaturedLoans();
        }

        /// <summary>
        /// Enables tsbPrint only when the current role has canPrint on the named form, and disables
        /// it otherwise. Each call overwrites the state set by the previous call.
        /// </summary>
        public void EnablePrintButton(string module,string formName)
        {
            tsbPrint.Enabled= Systems.Administation.Class.Roles.getAccessForForm(formName, "canPrint");
        }


        /// <summary>
        /// Works in two passes. First each module drop-down is enabled from getAccessForModule,
        /// keyed by the button's displayed Text, so changing a caption changes which module
        /// permission is checked. Then, only for enabled modules, each menu item is enabled from
        /// the canView right on its form name. Items under a disabled module are left as they are,
        /// and that module's drop-down cannot be opened.
        /// </summary>
        private void checkAccess() {


            tsbCustomer.Enabled = Systems.Administation.Class.Roles.getAccessForModule( tsbCustomer.Text);
            tsbSales.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tsbSales.Text);

            tbsPurchasing.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tbsPurchasing.Text);


            tbsFinance.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tbsFinance.Text);


            tsbInventory.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tsbInventory.Text);

            tbsAccounting.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tbsAccounting.Text);
            tbsSystem.Enabled = Systems.Administation.Class.Roles.getAccessForModule(tbsSystem.Text);


            // Member and young cooperator entries are checked only when the customer module itself
            // passed.
            if (tsbCustomer.Enabled)
            {
                memberToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmMemberInformation", "canView");
                youngCooperatorToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmYoungCoop", "canView");
            }



            // Sales items cover the batch, slip, contract growing, office POS and customer return
            // forms. Each item is keyed by its own form name string, which must match the name
            // stored in the role tables.
            if (tsbSales.Enabled)
            {
                batchToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmLR", "canView") ;
                pigletSlipToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPigletSlip", "canView") ;
                mortalitySlipToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmMortalitySlip", "canView") ;
                weightSlipToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmWeightSlip", "canView") ;
                contractGrowingToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmContractGrowing", "canView") ;
                pointOfSaleToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPOSOffice", "canView") ;
                returnFromCustomerToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmReturnFromCustomer", "canView");
            }



            // Purchasing items follow the document flow from vendor setup through request and
            // receipt to return.
            if (tbsPurchasing.Enabled)
            {
                vendorToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmVendor", "canView");
                purchaseRequestToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPurchaseRequest", "canView");
                receiptFromVendorToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmReceiptFromVendor", "canView");
                returnGoodsToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmReturnGoods", "canView");
            }


            // Finance items include the reconciliation, DCPR ending balance run and interest
            // notification forms alongside payments and ledgers.
            if (tbsFinance.Enabled)
            {
                paymentToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPayment", "canView");
                ledgerToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmMembersLedger", "canView");
                bankDepositToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmBankDeposit", "canView");
                sCreditProgramToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmCreditProgramLimit", "canView");
                manualReconciliationToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmManualRecon", "canView");
                runEndingBalanceForDCPRToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmRunDCPR", "canView");
                interestNotifcationSendingToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmInterestGenerationSending", "canView");
            }


            // Inventory items are keyed to the item, request, transaction, stock count and Spork
            // forms.
            if (tsbInventory.Enabled)
            {
                itemMasterDataToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmItem", "canView");
                requestTemplateToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmRequestTemplate", "canView");
                requestStockToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmStockRequest", "canView");
                receivingToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmTransactionReceiving", "canView");
                issuanceToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmTransactionIssuance", "canView");
                adjustmentToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmTransactionStockAdjustment", "canView");
                stockCountToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmStockCount", "canView");
                sPORKToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmSpork", "canView");

            }

            // Accounting items include share capital, credit limit and cost revaluation as well as
            // the chart of accounts and vouchers.
            if (tbsAccounting.Enabled)
            {
                chartOfAccountToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmCoa", "canView");
                journalVoucherToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmJournalVoucher", "canView");
                shareCapitalToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmShareCapital", "canView");
                creditLimitToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmCreditLimit", "canView");
                revalueCostToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmRevalue", "canView");

            }


            // Unlike the other module buttons, tbsHumanResource gets no Enabled value in this
            // method, so this check reads whatever state the button already has.
            if (tbsHumanResource.Enabled)
            {

                colaToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmCola", "canView");

            }

            // The system block also gates the two Paiwi maintenance forms, report maintenance,
            // transaction types, API setup and SMS configuration.
            if (tbsSystem.Enabled)
            {
                segmentToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmSegment", "canView");
                businessSegmentToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmBusinessSegment", "canView");
                branchToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmBranch", "canView");
                warehouseToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmWarehouse", "canView");
                categoryToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmCategory", "canView");
                uOMToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmUnitOfMeasure", "canView");
                userToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmUsers", "canView");
                storedProcedureToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmStoredProcedure", "canView");
                pigMortalityToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPaiwiMortality", "canView");
                pigletSlipToolStripMenuItem1.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmPaiwiPigletSlip", "canView");
                reportToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmReportMaintenance", "canView");
                transactionTypeToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmTransactionTypes", "canView");
                aPIToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmAPISetup", "canView");
                sMSConfigurationToolStripMenuItem.Enabled = Systems.Administation.Class.Roles.getAccessForForm("frmSmsConfiguration", "canView");
            }


        }

        /// <summary>
        /// The hover handlers come in pairs: enter paints the button SeaGreen with white text, and
        /// leave restores white with InactiveCaptionText. A new module button needs both handlers
        /// with these same colors to match the rest.
        /// </summary>
        private void tsbCustomer_MouseEnter(object sender, EventArgs e)
        {
            tsbCustomer.BackColor = Color.SeaGreen;
            tsbCustomer.ForeColor = Color.White;
        }

        private void tsbCustomer_MouseLeave(object sender, EventArgs e)
        {
            tsbCustomer.BackColor = Color.White;
            tsbCustomer.ForeColor = SystemColors.InactiveCaptionText;
        }

        /// <summary>
        /// Restores the Sales button to the resting colors used by every leave handler here.
        /// </summary>
        private void tsbSales_MouseLeave(object sender, EventArgs e)
        {
            tsbSales.BackColor = Color.White;
            tsbSales.ForeColor = SystemColors.InactiveCaptionText;
        }

        private void tsbSales_MouseEnter(object sender, EventArgs e)
        {
            tsbSales.BackColor = Color.SeaGreen;
            tsbSales.ForeColor = Color.White;
        }

        /// <summary>
        /// Highlights the Purchasing button with the shared hover colors.
        /// </summary>
        private void tbsPurchasing_MouseEnter(object sender, EventArgs e)
        {
            tbsPurchasing.BackColor = Color.SeaGreen;
            tbsPurchasing.ForeColor = Color.White;
        }

        private void tbsPurchasing_MouseLeave(object sender, EventArgs e)
        {
            tbsPurchasing.BackColor = Color.White;
            tbsPurchasing.ForeColor = SystemColors.InactiveCaptionText;
        }

        /// <summary>
        /// Highlights the Finance button with the shared hover colors.
        /// </summary>
        private void tbsFinance_MouseEnter(object sender, EventArgs e)
        {
            tbsFinance.BackColor = Color.SeaGreen;
            tbsFinance.ForeColor = Color.White;
        }

        private void tbsFinance_MouseLeave(object sender, EventArgs e)
        {
            tbsFinance.BackColor = Color.White;
            tbsFinance.ForeColor = SystemColors.InactiveCaptionText;
        }

        /// <summary>
        /// Highlights the Inventory button with the shared hover colors.
        /// </summary>
        private void tsbInventory_MouseEnter(object sender, EventArgs e)
        {
            tsbInventory.BackColor = Color.SeaGreen;
            tsbInventory.ForeColor = Color.White;
        }

        private void tsbInventory_MouseLeave(object sender, EventArgs e)
        {
            tsbInventory.BackColor = Color.White;
            tsbInventory.ForeColor = SystemColors.InactiveCaptionText;
        }

        /// <summary>
        /// Gives the Accounting button the same SeaGreen and white highlight as the other module
        /// buttons.
        /// </summary>
        private void tbsAccounting_MouseEnter(object sender, EventArgs e)
        {
            tbsAccounting.BackColor = Color.SeaGreen;
            tbsAccounting.ForeColor = Color.White;
        }


    }
}
