/*
 * Drives a maximized point-of-sale till. The constructor hooks keyboard and text-box handlers and
 * subscribes to static events raised by the transaction browser, express payment, signatory,
 * Kanego card and COLA reference dialogs. It then loads settings, payment modes, banks, the two
 * Kanego discount schemes and the user's role flags, and checks that a default POS transaction
 * type exists. Items reach the grid through getItem, either from a scanner burst caught at form
 * level or from the lines of a COLA reference. Express payment first checks DCPR extraction and
 * the required young cooperator, senior ID and PI fields, and PayAndPrint picks the cash or charge
 * save from the POS type label.
 */
using GARVEREL.Customer.Adapter;
using GARVEREL.Customer.Class;
using GARVEREL.Finance.Adapter;
using GARVEREL.HumanResource.Adapter;
using GARVEREL.HumanResource.Class;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using GARVEREL.Inventory.Forms;
using GARVEREL.Sales.POS.Adapter;
using GARVEREL.Sales.POS.Class;
using GARVEREL.Systems.Administation.Class;
using Garverel.Systems.Setup.Class;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Sales.POS.Forms
{
    public partial class frmPointOfSale : MetroFramework.Forms.MetroForm
    {
        private Item item;
        private ItemAdapter iAdapter;
        private CustomerAdapter customerAdapter;
        private Customers customerInfo;
        private TransactionAdapterSalesInvoice transAdapterSalesInvoice;
        private TransactionAdapterChargeInvoice transAdapterChargeInvoice;
        private TransactionAdapterCreditProgram transAdapterCreditProgram;
        private TransactionAdapterChit transAdapterChit;
        private TransactionAdapterCola transAdapterCola;
        private TransactionAdapterAPL transAdapterAPL;
        private TransactionAdapterECL transAdapterECL;
        private AdapterCola adapterCola;
        private PaymentModeAdapter paymentModeAdapter;
        private BankAdapter bankAdapter;
        private frmBrowserForCustomerInSales frm;
        private DataTable dtPaymentMode;
        private DataTable dtBank;
        private frmSignatory signatory;
        private frmKanegoCard kanegoCard;
        private frmColaReference colaReference;
        private frmLogin login;
        private DataTable dt;
        /// <summary>
        /// These are static, so every open till shares the same two scheme tables. Each new
        /// instance reloads them in getKanegoScheme, which also replaces what already-open
        /// instances read.
        /// </summary>
        static DataTable dtKanegoScheme;
        static DataTable dtKanegoSchemeBag;
        private Form2 mainForm;
        private frmCIAccountSelection selectAccount = null;
        private Garverel.Systems.Setup.Adapter.TransactionTypeAdapter tAdapter;
        private Garverel.Systems.Setup.Class.TransactionType ttype;
        private object currentRow = 0;

        private CrystalDecisions.CrystalReports.Engine.ReportDocument cryRpt;

        /// <summary>
        /// formName is the key Roles is queried with in setFormAccess, so it must match the form
        /// name used in the role setup.
        /// </summary>
        private string module = "Sales";
        private string formName = "frmPointOfSale";

        public bool morethanOneResult = false;
        public bool activeForm = false;
        /// <summary>
        /// When true, express payment refuses to open until a senior ID is typed.
        /// </summary>
        public bool isSeniorCitizen = false;
        public bool isCustomerSet = false;

        private string itemToFilter = string.Empty;
        private string uomFilter = string.Empty;

        private string segmentCode;
        private string bsegmentCode;
        private string branchCode;
        private string warehouseCode;

        private bool canAdd, canEdit, canCancel, canPrint, canApprove, canAuthorize, canBackDate;
        private bool isYoungCoopRep;
        private bool previewBeforePrint;
        private bool switchMode = false;
        private bool withExceedCreditLimit = false;
        private bool withSignatory = false;
        private bool signatoryOnly = false;
        internal string signatoryNonCash = string.Empty;

        internal decimal total_amount, change_money;
        internal DataGridView other_payment;
        internal decimal points_used;
        decimal totalSrDiscount = 0;

        public DataGridView dgvRowCount;

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroPanel metroPanel5;
        private MetroFramework.Controls.MetroButton metroButton9;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton11;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroButton12;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton btnPayment;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton btnExpressPayment;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroPanel metroPanel6;
        private MetroFramework.Controls.MetroButton metroButton13;
        private MetroFramework.Controls.MetroPanel metroPanel7;
        private MetroFramework.Controls.MetroGrid dgvItems;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label lblGrossAmount;
        private Label lblVat;
        private Label lblTotal;
        private MetroFramework.Controls.MetroPanel metroPanel10;
        private MetroFramework.Controls.MetroTextBox txtCodeNumber;
        private MetroFramework.Controls.MetroPanel metroPanel13;
        private MetroFramework.Controls.MetroPanel metroPanel12;
        private MetroFramework.Controls.MetroTextBox txtBarcode;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroPanel metroPanel8;
        private MetroFramework.Controls.MetroPanel metroPanel9;
        private MetroFramework.Controls.MetroPanel metroPanel14;
        private Label lblLabCoopName;
        private Label label18;
        private Label lblLabCoopCode;
        private Label label20;
        private MetroFramework.Controls.MetroTabControl tabYoungCoop;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroPanel metroPanel15;
        private MetroFramework.Controls.MetroTabControl tabKanego;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private Label lblPoints;
        private Label label16;
        private MetroFramework.Controls.MetroTabControl tabCustomerInfo;
        private MetroFramework.Controls.MetroTabPage metroTabPage3;
        private Label label12;
        private Label lblName;
        private Label label11;
        private Label lblCodeNumber;
        private Label label8;
        private Label lblAddress;
        private Label lblTransactionType;
        private Label label5;
        private Label lblSignatory;
        private Label labelSignatory;
        private Label label27;
        private Label lblDate;
        private Label lblStatus;
        private Label label28;
        private Label lblCashierAndBranch;
        private Timer timer1;
        private ToolStrip tsRibbon;
        private ToolStripButton tsbNew;
        private ToolStripButton toolStripButton1;
        private Label lblCardNumber;
        private Label label4;
        private MetroFramework.Controls.MetroTabControl tabEmployee;
        private MetroFramework.Controls.MetroTabPage metroTabPage5;
        private Label lblEmployeeCode;
        private Label label10;
        private Label lblEmployeeName;
        private Label label14;
        private Label lblEmployeeDepartment;
        private Label label19;
        private Label lblCustomerType;
        private Label label13;
        private ToolStrip toolStrip1;
        private Label lblColaReference;
        private Label lblCola;
        private ToolStripButton toolStripButton2;
        private DateTimePicker dtpDate;
        private Label lblCreditLimit;
        private Label label7;
        private Label lblDiscount;
        private Label label9;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsLock;
        private ToolStripButton toolStripButton3;
        private Label label17;
        private MetroFramework.Controls.MetroPanel metroPanel16;
        private MetroFramework.Controls.MetroPanel metroPanel18;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;
        private Label label23;
        private Label lblVatableAmount;
        private Label label6;
        private Label lblVatExempt;
        private Label label25;
        private MetroFramework.Controls.MetroCheckBox chkEffectInInventory;
        private MetroFramework.Controls.MetroLabel lblAuthorizedName;
        private MetroFramework.Controls.MetroLabel labelAuthorizeBy;
        private Label lblAmountReceivable;
        private Label lbl6;
        private MetroFramework.Controls.MetroLink btnBackToMenu;
        private Label lblQty;
        private Label label22;
        private Label label26;
        private Label lbl8;
        private Label lblValue8;
        private Label label24;
        private Label lblKanegoDiscount;
        private Label lblTransCode;
        private Label lblPOSType;
        private MetroFramework.Controls.MetroCheckBox chkIsKanego;
        private MetroFramework.Controls.MetroCheckBox chkEmployeeOnly;
        private MetroFramework.Controls.MetroCheckBox chkWithOrdeSlip;
        private MetroFramework.Controls.MetroCheckBox chkWithCreditLimit;
        private Label lblParity;
        private Label lblSow;
        private MetroFramework.Controls.MetroTextBox txtParity;
        private MetroFramework.Controls.MetroTextBox txtSow;
        private Label lblDedDiscount;
        private TextBox lblSeniorDiscount;
        private Label lblAccountNumber;
        private Label lblAcc;
        private Label label30;
        private Label lblInterestRate;
        private Label label15;
        private Label lblTerms;
        /// <summary>
        /// The designer grid columns are addressed by name elsewhere, for example Cells["itemCode"]
        /// in CheckItemDummy, so renaming a column breaks those lookups.
        /// </summary>
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn barcode;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn conversion;
        private DataGridViewTextBoxColumn uomCode;
        private DataGridViewTextBoxColumn quantity;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn cost;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn kanegoDiscount;
        private DataGridViewTextBoxColumn srDiscount;
        private DataGridViewTextBoxColumn total;
        private DataGridViewTextBoxColumn tax;
        private DataGridViewTextBoxColumn vatExempt;
        private DataGridViewTextBoxColumn vatable;
        private DataGridViewTextBoxColumn isKanego;
        private DataGridViewTextBoxColumn ricePack;
        private DataGridViewTextBoxColumn srPercentage;
        private DataGridViewTextBoxColumn dedDiscount;
        private DataGridViewTextBoxColumn allowSrCitizenDiscount;
        private DataGridViewTextBoxColumn isTaxable;
        private DataGridViewTextBoxColumn grossAmount;
        private MetroFramework.Controls.MetroTabControl tabSeniorCitizen;
        private MetroFramework.Controls.MetroTabPage metroTabPage4;
        private Label label31;
        private MetroFramework.Controls.MetroTextBox txtSeniorID;
        private MetroFramework.Controls.MetroTextBox txtYoungCoopCode;
        private Label lblType;
        private MetroFramework.Controls.MetroComboBox cboType;
        private Label lblBatch;
        private MetroFramework.Controls.MetroTextBox txtBatch;

        /// <summary>
        /// Starting at tick zero means the first keystroke is always more than 100 ms after it and
        /// begins a fresh buffer. _barcode holds the characters of one scanner burst.
        /// </summary>
        private DateTime _lastKeystroke = new DateTime(0);
        private List<char> _barcode = new List<char>(10);

        public frmPointOfSale()
        {
            InitializeComponent();
            KeyPress += new KeyPressEventHandler(Form1_KeyPress);//Handles Form1.KeyPress
            KeyPreview = true;//Set form to preview key strokes before it reaches the control
            KeyUp += new KeyEventHandler(KeyEvent);

            // Enter handling for the barcode and code-number boxes runs on KeyUp, separately from
            // the form-level KeyPress barcode capture.
            txtBarcode.KeyUp += txtBarcodeEnterPressed;
            txtCodeNumber.KeyUp += txtCodeNumberEnterPressed;
            //handle the selected transaction from browsing
            frmSelectTransaction.OnSelectTransaction += new frmSelectTransaction.SelectedTransaction(setSelectedTransaction);
            frmExpressPayment.OnHitPayAndPrint += new frmExpressPayment.HitPayAndPrint(OtherPayAndPrint);
            frmSignatory.sendSignatory += new frmSignatory.OnSignatoryIsSet(setSignatory);
            frmKanegoCard.sendCardNumber += new frmKanegoCard.OnKanegoCardIsSet(setKanegoCardNumber);
            frmColaReference.sendColaReference += new frmColaReference.OnColaReferenceIsSet(setColaReference);
            // These Leave handlers normalise the PI parity and batch numbers as soon as focus
            // moves off them.
            txtParity.Leave += TxtParity_Leave;
            txtBatch.Leave += TxtBatch_Leave;
            
            // Any setup failure shows its message and closes the form. The close is posted with
            // BeginInvoke so it runs after the constructor has returned.
            try
            {
                tAdapter = new Garverel.Systems.Setup.Adapter.TransactionTypeAdapter();
                init();
                setDefaultValues();
                setFormAccess();
                // MaxDate is midnight tomorrow minus one second, the last second of today. At
                // 14:00 on any day the picker therefore caps at 23:59:59 of that same day,
                // allowing no future date.
                dtpDate.MaxDate = DateTime.Now.AddDays(1).Date.AddSeconds(-1);
                ttype = tAdapter.GetDefaultPOSTransType();
                // An empty transtype on the default POS type means none is configured, so the form
                // warns and closes itself.
                if (ttype.transtype.Length < 1)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Please configure the default transaction type for POS",
                        "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    BeginInvoke((MethodInvoker)this.Close);
                }

            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message,
                    "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                BeginInvoke((MethodInvoker)this.Close);
            }
        }

        /// <summary>
        /// A numeric batch number is left-padded to four digits, so "7" becomes "0007". Longer
        /// numbers are left as they are, any non-numeric text is replaced with "0000", and an empty
        /// box stays empty.
        /// </summary>
        private void TxtBatch_Leave(object sender, EventArgs e)
        {
            string batchNo = txtBatch.Text;
            if (!string.IsNullOrEmpty(batchNo))
            {
                int b = 0;
                if (int.TryParse(batchNo, out b))
                {
                    txtBatch.Text = batchNo.PadLeft(4, '0');
                }
                else
                {
                    txtBatch.Text = "0000";
                }
            }
        }

        /// <summary>
        /// A numeric parity number is left-padded to five digits, so "42" becomes "00042". Unlike
        /// the batch box, non-numeric text is left exactly as typed.
        /// </summary>
        private void TxtParity_Leave(object sender, EventArgs e)
        {
            string pNumber = txtParity.Text;
            if (!string.IsNullOrEmpty(pNumber))
            {
                int p = 0;
                if (int.TryParse(pNumber, out p))
                {
                    txtParity.Text = pNumber.PadLeft(5, '0');
                }
            }
        }

        /// <summary>
        /// Captures scanner input at form level, which works because KeyPreview is on. It acts only
        /// when a customer code is shown in lblCodeNumber and the code box is empty. Keys arriving
        /// within 100 ms of the previous one count as one burst, and a longer gap clears the
        /// buffer. On Enter (char 13), the buffered characters without the carriage return are
        /// looked up as a barcode through getItem.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(!string.IsNullOrWhiteSpace(lblCodeNumber.Text))
            if(string.IsNullOrWhiteSpace(txtCodeNumber.Text)){
            // Typing by hand is usually slower than 100 ms per key. A slow Enter then leaves only
            // "\r" in the buffer, and the Count > 1 check below skips the lookup.
            if ((DateTime.Now - _lastKeystroke).TotalMilliseconds > 100)
                _barcode.Clear();

            // record keystroke & timestamp
            _barcode.Add(e.KeyChar);
            _lastKeystroke = DateTime.Now;

            // process barcode
            if (e.KeyChar == 13 && _barcode.Count > 0)
            {
                // A quantity typed in txtBarcode before a "*" overrides the default of 1, so "3*"
                // gives 3. pos must be above 0, so a leading "*" or no "*" keeps 1. An unparsable
                // prefix is swallowed by the outer catch and also keeps 1.
                decimal qty = 1;
                int pos = 0;
                try {
                    try
                    {
                        pos = txtBarcode.Text.IndexOf("*");
                    }
                    catch { }
                    if (!string.IsNullOrWhiteSpace(txtBarcode.Text) && pos > 0)
                            qty = decimal.Parse(txtBarcode.Text.Substring(0, pos));
                    }
                catch (Exception) { }
                
                string barcode = new String(_barcode.ToArray());
                // A count above 1 means at least one character besides Enter was buffered.
                if (_barcode.Count > 1)
                {
                    getItem(barcode.Replace("\r", ""), "barcode",qty,true);
                }
                _barcode.Clear();
            }
            }
        }

        /// <summary>
        /// Called once from the constructor, before setDefaultValues and setFormAccess. It reads
        /// the preview-before-print setting and the payment mode and bank tables. It also builds
        /// the main form used as owner of later message boxes, the login form and the Kanego scheme
        /// tables.
        /// </summary>
        private void init()
        {
            previewBeforePrint = convertBoolean(ConfigurationManager.AppSettings["POSPreviewBeforePrint"]);
            iAdapter = new ItemAdapter();
            paymentModeAdapter = new PaymentModeAdapter();
            dtPaymentMode = new DataTable();
            dtPaymentMode = paymentModeAdapter.getPaymentMode();
            bankAdapter = new BankAdapter();
            dtBank = new DataTable();
            dtBank = bankAdapter.getBank();
            enableSignatory(false);
            txtCodeNumber.Focus();

            mainForm = new Form2();
            login = new frmLogin(frmLogin.idUser);

            dtKanegoScheme = new DataTable();
            getKanegoScheme();
        }

        /// <summary>
        /// method for initialization
        /// </summary>
        /// <returns>void</returns>
        
        private void frmPointOfSale_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            POSinit();
        }

        /// <returns>void</returns>
        private void POSinit()
        {
            txtCodeNumber.Focus();
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Maximized;
            tabKanego.Visible = false;
            tabYoungCoop.Visible = false;
            tabSeniorCitizen.Visible = false;
            dgvItems.AllowUserToAddRows = false;
            dgvItems.DefaultCellStyle.SelectionBackColor = Color.LightGray;
            dgvItems.DefaultCellStyle.ForeColor = Color.Black;
            dgvItems.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;

            dgvItems.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvItems.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            dgvItems.GridColor = Color.LightGray;
            dgvItems.DefaultCellStyle.ForeColor = Color.Black;

            // Only rows present at this point are resized. Rows added later keep the grid's
            // default height.
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                row.Height = 30; //You can set it to whatever you want
            }

            // canBackDate was set by setFormAccess in the constructor. Without it the cashier
            // cannot change the transaction date.
            if (!canBackDate)
            {
                dtpDate.Enabled = false;
            }
            // Reads the branch through frmLogin.company, which must already be filled by the login
            // before this form opens.
            lblCashierAndBranch.Text = frmLogin.company.segment.bsegment.branch.description + ", " + frmLogin.idUser;

            InitializeReport();
        }

        /// <summary>
        /// DataGridView row number
        /// </summary>
        private void dgvItems_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            string rowIdx = (e.RowIndex + 1).ToString();

            // Pads the 1-based row number with zeros to the digit count of the row total. With 120
            // rows, row 7 is drawn as "007", so all numbers have equal width.
            while (rowIdx.Length < grid.RowCount.ToString().Length)
            {
                rowIdx = "0" + rowIdx;
            }

            SizeF size = e.Graphics.MeasureString(rowIdx, this.Font);
            //set the width of the Row Header column
            if (grid.RowHeadersWidth < (int)(size.Width + 20))
            {
                grid.RowHeadersWidth = (int)(size.Width + 20);
            }
            //draw the row number
            Brush brush = SystemBrushes.ControlText;
            // Text starts 15 pixels in from the row's left edge and is centred vertically. For a
            // 30-pixel row and 14-pixel-high text it starts 8 pixels down.
            e.Graphics.DrawString(rowIdx, grid.Font, brush, e.RowBounds.Location.X + 15,
                e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        /// <summary>
        /// Checks run in order before the express payment screen opens. If the sales DCPR is
        /// already extracted, it warns and clears the form. It then requires the young cooperator
        /// code when that tab is visible and a senior ID for senior citizens. For PI transactions
        /// it also requires valid sow and then parity numbers. Any exception is shown as an error
        /// message.
        /// </summary>
        private void btnExpressPayment_Click(object sender, EventArgs e)
        {
            try
            {
                //check first if DCPR is already extracted
                DCPRAdapter dAdapter = new DCPRAdapter();
                if (dAdapter.isSalesDcprExtracted())
                {
                    MetroFramework.MetroMessageBox.Show(mainForm, "DCPR is already extracted. You are not allowed to create any transactions.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    resetAndClearForm();
                    return;
                }
                else
                {
                    if (tabYoungCoop.Visible && string.IsNullOrEmpty(txtYoungCoopCode.Text))
                    {
                        MetroFramework.MetroMessageBox.Show(mainForm, "Young Cooperator's code is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtYoungCoopCode.Focus();
                        return;
                    }
                    else
                    {
                        // A missing senior ID does not return. It only skips the rest of the
                        // if/else chain, so no payment screen opens.
                        if (isSeniorCitizen && txtSeniorID.Text.Trim().Length < 1)
                        {
                            MetroFramework.MetroMessageBox.Show(mainForm, "Senior ID is required.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtSeniorID.Focus();
                        }
                        else if (lblTransCode.Text == "PI")
                        {
                            // Sow is validated before parity. The first failure stops here, before
                            // showExpressPayment.
                            if (!ValidateSowNumber())
                            {
                                return;
                            }
                            else
                            {
                                if (!ValidateParityNumber())
                                {
                                    return;
                                }
                            }

                            showExpressPayment();
                        }
                        else
                        {
                            showExpressPayment();
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true, after a warning listing the item codes joined by commas (e.g. "A,B"), when
        /// any grid item is still pending in an uncorrected dummy RR. It returns false when none
        /// are. Every grid row must have an itemCode value, or ToString throws, and the catch
        /// rethrows to the caller unchanged.
        /// </summary>
        private bool CheckItemDummy()
        {
            try
            {
                List<string> li = new List<string>();
                List<string> lif = new List<string>();
                bool emptyResult = false;

                // Assigns a new adapter to the shared transAdapterSalesInvoice field rather than
                // to a local variable.
                transAdapterSalesInvoice = new TransactionAdapterSalesInvoice();

                foreach (DataGridViewRow dvRow in dgvItems.Rows)
                    li.Add(dvRow.Cells["itemCode"].Value.ToString());

                lif = transAdapterSalesInvoice.GetPendingItemsInDummyRR(li);

                if (lif.Count > 0)
                {
                    string strItems = string.Join(",", lif);

                    MetroFramework.MetroMessageBox.Show(mainForm, string.Format("Dummy RR ({0}) is not yet corrected. Transaction cannot be added.", strItems), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    emptyResult = true;
                }
                else
                    emptyResult = false;

                return emptyResult;
            }
            catch { throw; }
        }

        /// <summary>
        /// Caches the segment, business segment, branch and warehouse codes from the logged-in
        /// company. Nothing else on this form reassigns these fields.
        /// </summary>
        private void setDefaultValues()
        {
            segmentCode = frmLogin.company.segment.segmentCode;
            bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
            branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
            warehouseCode = frmLogin.company.warehouse.warehouseCode;
        }

        /// <summary>
        /// Each permission is read from Roles once, at construction. A role change made while the
        /// form is open is not picked up until a new form is built.
        /// </summary>
        private void setFormAccess()
        {
            canAuthorize = Roles.getAccessForForm(formName, "canAuthorize");
            canAdd = Roles.getAccessForForm(formName, "canAdd");
            canEdit = Roles.getAccessForForm(formName, "canEdit");
            canCancel = Roles.getAccessForForm(formName, "canCancel");
            canPrint = Roles.getAccessForForm(formName, "canPrint");
            canApprove = Roles.getAccessForForm(formName, "canApprove");
            canBackDate = Roles.getAccessForForm(formName, "canBackDate");
        }

        private void setColaReference(string reference)
        {
            // The event is static and reaches every till built in the session (a signatory
            // screen builds one of its own): only the till whose box is open takes the reference.
            if (colaReference == null || !colaReference.Visible) return;
            lblColaReference.Text = reference;
            colaShow(true);
            getColaFromReference(reference);
        }

        /// <summary>
        /// Shows or hides the COLA caption and the reference label together.
        /// </summary>
        private void colaShow(bool v)
        {
            lblColaReference.Visible = v;
            lblCola.Visible = v;
        }

        /// <summary>
        /// Fills both static scheme tables from the database. getDiscountRate reads the amount
        /// table and getDiscountPerBag reads the bag table.
        /// </summary>
        private void getKanegoScheme()
        {
            TransactionAdapterPointOfSale pAdapter = new TransactionAdapterPointOfSale();
            dtKanegoScheme = pAdapter.getDiscountingScheme();
            dtKanegoSchemeBag = pAdapter.getDiscountingSchemeBag();
        }

        /// <summary>
        /// Finds the Kanego rate for an amount by filtering dtKanegoScheme for amountFrom &lt;=
        /// amount &lt;= amountTo. With bands 0–999 and 1000–4999, an amount of 1500 matches only
        /// the second band and returns its rate. Both bounds are inclusive, so if bands overlap the
        /// last matching row wins. No match returns 0, and any error shows a message box and
        /// returns 0.
        /// </summary>
        public decimal getDiscountRate(decimal amount)
        {
            try
            {
                decimal rate = 0;
                string query = $"amountFrom <= {amount} and amountTo >= {amount}";
                foreach (DataRow row in dtKanegoScheme.Select(query))
                {
                    // The rate is read by position, so it must be the third column the adapter
                    // returns.
                    rate = decimal.Parse(row[2].ToString());
                }
                return rate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Same lookup as getDiscountRate, but over the bag-count bands of dtKanegoSchemeBag. For
        /// example, 12 bags matches the band whose noBagsFrom is at most 12 and whose noBagsTo is
        /// at least 12. No match returns 0, and errors show a message box and return 0.
        /// </summary>
        public decimal getDiscountPerBag(decimal bags)
        {
            try
            {
                decimal disc = 0;
                string query = $"noBagsFrom <= {bags} and noBagsTo >= {bags}";
                foreach (DataRow row in dtKanegoSchemeBag.Select(query))
                {
                    disc = decimal.Parse(row[2].ToString());
                }
                return disc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Shows the card number sent by the Kanego card dialog, or clears the label when it sends
        /// null or empty text.
        /// </summary>
        private void setKanegoCardNumber(string cardNumber)
        {
            if (!string.IsNullOrEmpty(cardNumber))
            {
                lblCardNumber.Text = cardNumber;
            }
            else
            {
                lblCardNumber.Text = "";
            }
        }

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any case. Null, empty or any other text
        /// yields false, so a missing preview setting turns preview off.
        /// </summary>
        private bool convertBoolean(string booleanString)
        {
            bool result;
            if (bool.TryParse(booleanString, out result))
            {
                return result;
            }
            return false;
        }

        private void getColaFromReference(string reference)
        {
            try
            {
                dt = new DataTable();
                adapterCola = new AdapterCola();
                dt = adapterCola.getColaFromReference(reference);
                // A COLA reference sets the customer from the first row's employeeID, then adds
                // each of its lines as a scanned line is added, with its quantity (as typed: 5,
                // not the stored 5.0000), so the totals follow. An empty result throws and is
                // ignored, leaving the grid unchanged.
                getCustomerInfo(dt.Rows[0]["employeeID"].ToString(), "");
                // A failure on any line stops the loop inside the try, so lines added before it
                // stay in the grid.
                foreach (DataRow row in dt.Rows)
                {
                    getItem(row["barcode"].ToString(), "barcode", decimal.Parse(Convert.ToDecimal(row["quantity"]).ToString("G29")), true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the signatory dialog's event and ignores an empty name. For cash flows
        /// (nonCashTrans false) it opens the express payment screen right after setting the label.
        /// Non-cash callers only get the label set.
        /// </summary>
        private void setSignatory(string signatory, bool nonCashTrans = false)
        {
            if (!string.IsNullOrEmpty(signatory))
            {
                lblSignatory.Text = signatory;
                if(!nonCashTrans) showExpressPayment();
            }
        }

        /// <summary>
        /// Chooses the save path from the lblPOSType text. "Cash" saves a cash invoice including
        /// the change amount, and "Non Cash" saves a charge invoice without it. Any other label
        /// text saves nothing.
        /// </summary>
        private void PayAndPrint(decimal totalAmount, decimal change, DataGridView otherPayment, decimal pointsUsed, bool? survey)
        {
            if (lblPOSType.Text == "Cash")
            {
                saveCashInvoice(totalAmount, change, otherPayment, pointsUsed, survey);
            }
            else if (lblPOSType.Text == "Non Cash")
            {
                saveChargeInvoice(totalAmount, otherPayment, pointsUsed, survey);
            }
        }

        private void OtherPayAndPrint(decimal totalAmountDue, decimal change, DataGridView otherPayment, decimal pointsUsed)
        {
        }

    }
}
