/*
 * A Windows Forms screen for entering and browsing piglet slip records for Paiwi members. A new
 * slip starts from a member code, which is looked up when the user leaves the box or picked in a
 * browser. That member drives the Paiwi type list, and the chosen type drives the batch list.
 * Leaving gross weight fills amount, unit cost and commission from heads, weight and a commission
 * rate read at load, while edits to the piglet amount and the three cost boxes rewrite the total
 * as their sum. Save runs the field checks, copies the boxes into a PigletSlip object and sends it
 * to the adapter, either to register it or, once the previous and next handlers have loaded a
 * stored slip, to update it; the Save button caption, "SAVE" or "UPDATE", is the shared state that
 * picks between those paths and between the two batch queries.
 */
namespace GARVEREL.Sales.Paiwi.Forms
{
    using GARVEREL.Global.Forms;
    using GARVEREL.Sales.Paiwi.Adapter;
    using GARVEREL.Sales.Paiwi.Class;
    using GARVEREL.Sales.Paiwi.Transaction;
    using GARVEREL.Inventory.Adapter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

	public class frmPigletSlip : MetroFramework.Forms.MetroForm
	{
		/// <summary>
		/// Starts as "New" and becomes "Search" once getPSTransaction loads a stored slip;
		/// clearForm does not set it back.
		/// </summary>
		private string commandMode = "New";

		private GARVEREL.Customer.Adapter.CustomerAdapter customerAdapter;

		private GARVEREL.Customer.Class.Customers customerInfo;

		private GARVEREL.Sales.Paiwi.Adapter.AdapterPigletSlip adapterPigletSlip;

		private string module = "Paiwi";

		private string formName = "frmPigletSlip";

		/// <summary>
		/// Owner window passed to most message boxes; it is a fresh Form2 made in the constructor,
		/// not this form.
		/// </summary>
		private Form2 mainForm;

		/// <summary>
		/// Holds the slip last built by saveTransaction or returned by getPS in getPSTransaction;
		/// each of those replaces it with a new object.
		/// </summary>
		private GARVEREL.Sales.Paiwi.Transaction.PigletSlip transaction;

		private GARVEREL.Inventory.Adapter.TransactionAdapter transAdapter;

		/// <summary>
		/// Created at load to read the piglet source list; the type and batch lookups instead call
		/// static methods on the same class.
		/// </summary>
		private GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi adapterPaiwi;

		/// <summary>
		/// The segment, business segment and branch codes are copied from the login company by
		/// setDefaultValues and written into each saved slip.
		/// </summary>
		private string segmentCode;

		private string bsegmentCode;

		private string branchCode;

		private string warehouseCode;

		/// <summary>
		/// Rights are read per form name in setFormAccess; saveTransaction checks canAdd for new
		/// slips, and canAuthorizeToUpdate checks canAuthorize before an update.
		/// </summary>
		private bool canAdd;

		private bool canEdit;

		private bool canCancel;

		private bool canPrint;

		private bool canApprove;

		private bool canAuthorize;

		private bool canBackDate;

		private string batchType = "FATTENER";

		/// <summary>
		/// Commission rate per head kept as text, read at load; a value of "0" closes the form, and
		/// txtGrossWeight_Leave multiplies it by the head count.
		/// </summary>
		private string commissionVal = string.Empty;

		private IContainer components;

		private MetroFramework.Controls.MetroLabel metroLabel15;

		private MetroFramework.Controls.MetroLabel lblMemberName;

		private MetroFramework.Controls.MetroLabel lblName;

		private MetroFramework.Controls.MetroLabel lblIRreference;

		private DateTimePicker dtpDate;

		private MetroFramework.Controls.MetroLabel lblStatus;

		private MetroFramework.Controls.MetroComboBox cmbTranstype;

		private MetroFramework.Controls.MetroLabel lblLrType;

		private MetroFramework.Controls.MetroTextBox txtMemberCode;

		private MetroFramework.Controls.MetroLabel lblMemberCode;

		private MetroFramework.Controls.MetroLabel metroLabel5;

		private MetroFramework.Controls.MetroLabel metroLabel4;

		private MetroFramework.Controls.MetroLabel metroLabel14;

		private MetroFramework.Controls.MetroTextBox txtHeads;

		private MetroFramework.Controls.MetroLabel lblHeads;

		private MetroFramework.Controls.MetroLabel lblAge;

		private MetroFramework.Controls.MetroTextBox txtAge;

		private MetroFramework.Controls.MetroLabel lblGrossWeight;

		private MetroFramework.Controls.MetroTextBox txtGrossWeight;

		private MetroFramework.Controls.MetroLabel lblUnit;

		private MetroFramework.Controls.MetroTextBox txtUnit;

		private MetroFramework.Controls.MetroLabel lblCommision;

		private MetroFramework.Controls.MetroTextBox txtCommision;

		private MetroFramework.Controls.MetroLabel lblAmount;

		private MetroFramework.Controls.MetroTextBox txtAmount;

		private MetroFramework.Controls.MetroLabel lblCost;

		private MetroFramework.Controls.MetroTextBox txtCost;

		private MetroFramework.Controls.MetroLabel lblPigletSource;

		private MetroFramework.Controls.MetroPanel metroPanel2;

		private MetroFramework.Controls.MetroButton btnPrint;

		private MetroFramework.Controls.MetroButton btnCancel;

		private MetroFramework.Controls.MetroButton btnPrev;

		private MetroFramework.Controls.MetroButton btnNext;

		private MetroFramework.Controls.MetroButton btnNew;

		private MetroFramework.Controls.MetroButton btnSave;

		private MetroFramework.Controls.MetroLabel metroLabel21;

		private MetroFramework.Controls.MetroTextBox txtRemarks;

		private MetroFramework.Controls.MetroLabel metroLabel22;

		private MetroFramework.Controls.MetroLabel metroLabel23;

		private MetroFramework.Controls.MetroLabel metroLabel24;

		private MetroFramework.Controls.MetroButton btnEdit;

		private MetroFramework.Controls.MetroComboBox cmbBatch;

		private MetroFramework.Controls.MetroComboBox cmblrType;

		private MetroFramework.Controls.MetroLabel lblReference;

		private MetroFramework.Controls.MetroLabel lblTransNum;

		private MetroFramework.Controls.MetroButton btnClose;

		private MetroFramework.Controls.MetroLabel lblBatch;

		private MetroFramework.Controls.MetroComboBox cboPigletSource;

		private MetroFramework.Controls.MetroLabel lblTrucking;

		private MetroFramework.Controls.MetroTextBox txtTrucking;

		private MetroFramework.Controls.MetroLabel lblMeal;

		private MetroFramework.Controls.MetroTextBox txtMeal;

		private MetroFramework.Controls.MetroLabel lblOtherCost;

		private MetroFramework.Controls.MetroTextBox txtOtherCost;

		private MetroFramework.Controls.MetroLabel lblPigletAmount;

		private MetroFramework.Controls.MetroTextBox txtPigletAmount;


        public frmPigletSlip()
		{
			this.InitializeComponent();
			// The KeyUp handler is attached here, outside InitializeComponent, so it is the only
			// handler not wired in the designer code.
			this.txtMemberCode.KeyUp += new KeyEventHandler(this.txtMemberCode_enterPressed);
			this.mainForm = new Form2();
			// setDefaultValues reads frmLogin.company, so that object must already be filled when
			// this form is built.
			this.setDefaultValues();
			this.setFormAccess();
			// New slips may be dated from seven days back up to the moment the form opens;
			// getPSTransaction widens both bounds for stored slips and clearForm restores the
			// lower one.
			this.dtpDate.MinDate = DateTime.Now.AddDays(-7.0);
			this.dtpDate.MaxDate = DateTime.Now;
		}

		/// <summary>
		/// Each flag is one lookup of a named right against this form's name.
		/// </summary>
		private void setFormAccess()
		{
			this.canAuthorize = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canAuthorize");
			this.canAdd = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canAdd");
			this.canEdit = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canEdit");
			this.canCancel = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canCancel");
			this.canPrint = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canPrint");
			this.canApprove = GARVEREL.Systems.Administation.Class.Roles.getAccessForForm(this.formName, "canApprove");
		}

		private void setDefaultValues()
		{
			this.segmentCode = frmLogin.company.segment.segmentCode;
			this.bsegmentCode = frmLogin.company.segment.bsegment.bussinessSegmentCode;
			this.branchCode = frmLogin.company.segment.bsegment.branch.branchCode;
			this.warehouseCode = frmLogin.company.warehouse.warehouseCode;
		}

		private void txtMemberCode_enterPressed(object sender, KeyEventArgs e)
		{
			Keys keyCode = e.KeyCode;
		}

		/// <summary>
		/// Looks up a member by code in the Paiwi module and, when one is found, shows the member
		/// id and full name and reloads the Paiwi type list for that member.
		/// </summary>
		private void getCustomer(string codeNumber)
		{
			this.customerAdapter = new GARVEREL.Customer.Adapter.CustomerAdapter();
			this.customerInfo = new GARVEREL.Customer.Class.Customers();
			this.customerInfo.member = new GARVEREL.Customer.Class.Member();
			this.customerInfo.PersonName = new GARVEREL.General_Information.Class.Name();
			bool hasRow;
			// hasRow reports whether the member was found. If not, the browser opens,
			// pre-filtered by the typed code. Picking a member re-runs this lookup with the chosen
			// id.
			this.customerInfo = this.customerAdapter.getCustomerInfo("", "Paiwi", codeNumber, "Paiwi", false, false, out hasRow, false);
			if (hasRow)
			{
				this.txtMemberCode.Text = this.customerInfo.member.MemberId;
				// The name is joined as first, middle followed by a period, last and suffix, so
				// first "F", middle "M", last "L" and an empty suffix show as "F M. L " with a
				// trailing space.
				this.lblMemberName.Text = string.Concat(new string[]
				{
					this.customerInfo.member.PersonName.FirstName,
					" ",
					this.customerInfo.member.PersonName.MiddleName,
					". ",
					this.customerInfo.member.PersonName.LastName,
					" ",
					this.customerInfo.member.PersonName.SuffixName
				});
				this.setComboBoxForLrBatchType();
				return;
			}
			GARVEREL.Customer.Forms.frmCustomerBrowser frmCustomerBrowser = new GARVEREL.Customer.Forms.frmCustomerBrowser("frmPigletSlip");
			frmCustomerBrowser.getName("memberId", codeNumber);
			frmCustomerBrowser.ShowDialog();
			if (frmCustomerBrowser.DialogResult == DialogResult.OK)
			{
				// The chosen id is written to the box and looked up again, and a found member then
				// returns through the hasRow branch above.
				this.txtMemberCode.Text = frmCustomerBrowser.memberId;
				this.getCustomer(frmCustomerBrowser.memberId);
			}
		}

		/// <summary>
		/// Binds the Paiwi types for the code in the member box and leaves none selected.
		/// SelectionChangeCommitted fires only on user picks, so a chosen type loads batches, but
		/// code that sets the type text must call getLrBatch itself, as getPSTransaction does.
		/// </summary>
		private void setComboBoxForLrBatchType()
		{
			this.cmblrType.DataSource = GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrType(this.txtMemberCode.Text);
			this.cmblrType.DisplayMember = "lrType";
			this.cmblrType.SelectedIndex = -1;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Validation must pass before any transaction object is built; each failed check has
			// already turned its own label red.
			if (this.validateForm())
			{
				this.saveTransaction();
				return;
			}
			MetroFramework.MetroMessageBox.Show(mainForm, "Fill up all required fields. ", "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		private bool validateForm()
		{
			// The non-short-circuit & makes every check run even after one fails, so all missing
			// fields are marked red in one pass, and because each check calls Focus, the last
			// failing field in this order ends up holding focus. The trucking, meal, other cost,
			// age, unit, unit cost and piglet amount checks are not part of this chain.
			return this.checkMemberIDIfEmpty() & this.checkMemberNameIfEmpty() & this.checkLrbatch() & this.checkLrType() & this.checkHeads() & this.checkWeight() & this.checkAmount() & this.checkCommision() & this.checkGweight() & this.CheckPigletSource() & this.CheckPigletSource();
		}

		private bool checkMemberIDIfEmpty()
		{
			// A red label marks a missing member code, and a good value sets it back to black, so
			// a later save clears the marks left by an earlier failed one.
			if (this.txtMemberCode.Text == "")
			{
				this.lblMemberCode.ForeColor = System.Drawing.Color.Red;
				this.txtMemberCode.Focus();
				return false;
			}
			this.lblMemberCode.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool CheckTrucking()
		{
			// Follows the same pattern as the other amount checks: empty text or the exact strings
			// "0" or "0.00" turn the label red and move focus to the box. The zero test compares
			// text, not the parsed value.
			if (string.IsNullOrEmpty(this.txtTrucking.Text) || this.txtTrucking.Text == "0" || this.txtTrucking.Text == "0.00")
			{
				this.lblTrucking.ForeColor = System.Drawing.Color.Red;
				this.txtTrucking.Focus();
				return false;
			}
			this.lblTrucking.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool CheckMeal()
		{
			if (string.IsNullOrEmpty(this.txtMeal.Text) || this.txtMeal.Text == "0" || this.txtMeal.Text == "0.00")
			{
				this.lblMeal.ForeColor = System.Drawing.Color.Red;
				this.txtMeal.Focus();
				return false;
			}
			this.lblMeal.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool CheckOtherRelatedcost()
		{
			if (string.IsNullOrEmpty(this.txtOtherCost.Text) || this.txtOtherCost.Text == "0" || this.txtOtherCost.Text == "0.00")
			{
				this.lblOtherCost.ForeColor = System.Drawing.Color.Red;
				this.txtOtherCost.Focus();
				return false;
			}
			this.lblOtherCost.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkMemberNameIfEmpty()
		{
			// Fails only when the label text is empty, as clearForm leaves it; the designer's
			// starting "-" passes this check.
			if (this.lblMemberName.Text == "")
			{
				this.lblName.ForeColor = System.Drawing.Color.Red;
				this.lblMemberName.Focus();
				return false;
			}
			this.lblName.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkLrbatch()
		{
			if (this.cmbBatch.Text == "")
			{
				this.lblIRreference.ForeColor = System.Drawing.Color.Red;
				this.cmbBatch.Focus();
				return false;
			}
			this.lblIRreference.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkLrType()
		{
			if (this.cmblrType.Text == "")
			{
				this.lblLrType.ForeColor = System.Drawing.Color.Red;
				this.cmblrType.Focus();
				return false;
			}
			this.lblLrType.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkHeads()
		{
			if (string.IsNullOrEmpty(this.txtHeads.Text) || this.txtHeads.Text == "0" || this.txtHeads.Text == "0.00")
			{
				this.lblHeads.ForeColor = System.Drawing.Color.Red;
				this.txtHeads.Focus();
				return false;
			}
			// After the presence test, the text must parse as a decimal. A parse failure shows its
			// own message box, and since validateForm runs every check, one save can raise several
			// such boxes.
			if (!this.checkIfNumeric(this.txtHeads.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblHeads.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkAge()
		{
			if (string.IsNullOrEmpty(this.txtAge.Text) || this.txtAge.Text == "0" || this.txtAge.Text == "0.00")
			{
				this.lblAge.ForeColor = System.Drawing.Color.Red;
				this.txtAge.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtAge.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid number of heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblAge.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkWeight()
		{
			if (string.IsNullOrEmpty(this.txtGrossWeight.Text) || this.txtGrossWeight.Text == "0" || this.txtGrossWeight.Text == "0.00")
			{
				this.lblGrossWeight.ForeColor = System.Drawing.Color.Red;
				this.txtGrossWeight.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtGrossWeight.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid number of heads", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblGrossWeight.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkUnit()
		{
			if (string.IsNullOrEmpty(this.txtUnit.Text))
			{
				this.lblUnit.ForeColor = System.Drawing.Color.Red;
				this.txtUnit.Focus();
				return false;
			}
			this.lblUnit.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkCost()
		{
			if (string.IsNullOrEmpty(this.txtCost.Text) || this.txtCost.Text == "0" || this.txtCost.Text == "0.00")
			{
				this.lblCost.ForeColor = System.Drawing.Color.Red;
				this.txtCost.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtCost.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for cost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblCost.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkAmount()
		{
			// Total amount is read-only and written by txtGrossWeight_Leave and
			// ComputeTotalAmount. decimal.TryParse with its default Number style accepts group
			// separators, so a formatted "1,250.00" passes in a culture that groups with commas.
			if (string.IsNullOrEmpty(this.txtAmount.Text) || this.txtAmount.Text == "0" || this.txtAmount.Text == "0.00")
			{
				this.lblAmount.ForeColor = System.Drawing.Color.Red;
				this.txtAmount.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtAmount.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for amount", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblAmount.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkCommision()
		{
			// Commission is read-only and filled by txtGrossWeight_Leave, so this check fails
			// until gross weight has been left with a number and heads times the rate comes to
			// something other than "0.00".
			if (string.IsNullOrEmpty(this.txtCommision.Text) || this.txtCommision.Text == "0" || this.txtCommision.Text == "0.00")
			{
				this.lblCommision.ForeColor = System.Drawing.Color.Red;
				this.txtCommision.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtCommision.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for commision", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblCommision.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkGweight()
		{
			if (string.IsNullOrEmpty(this.txtGrossWeight.Text) || this.txtGrossWeight.Text == "0" || this.txtGrossWeight.Text == "0.00")
			{
				this.lblGrossWeight.ForeColor = System.Drawing.Color.Red;
				this.txtGrossWeight.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtGrossWeight.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for gross weight", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblGrossWeight.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool CheckPigletSource()
		{
			// Passes only when a list item is selected, not when the text merely matches one;
			// clearForm sets the index to -1, so the check fails until the user picks again.
			if (this.cboPigletSource.SelectedIndex > -1)
			{
				this.lblPigletSource.ForeColor = System.Drawing.Color.Black;
				return true;
			}
			this.lblPigletSource.ForeColor = System.Drawing.Color.Red;
			return false;
		}

		private bool checkPigletAmount()
		{
			if (string.IsNullOrEmpty(this.txtCommision.Text) || this.txtPigletAmount.Text == "0" || this.txtPigletAmount.Text == "0.00")
			{
				this.lblPigletAmount.ForeColor = System.Drawing.Color.Red;
				this.txtPigletAmount.Focus();
				return false;
			}
			if (!this.checkIfNumeric(this.txtPigletAmount.Text))
			{
				MetroFramework.MetroMessageBox.Show(mainForm, " - Invalid entry for commision", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			this.lblPigletAmount.ForeColor = System.Drawing.Color.Black;
			return true;
		}

		private bool checkIfNumeric(string num)
		{
			decimal parsed;
			// Parses in the current culture with the default number style, which allows
			// whitespace, a sign, a decimal point and group separators but not a currency symbol.
			return decimal.TryParse(num, out parsed);
		}

		/// <summary>
		/// Copies the boxes into a new PigletSlip and sends it to the adapter. The "SAVE" caption
		/// registers a new slip, and the "UPDATE" caption updates the transaction number shown in
		/// the label.
		/// </summary>
		private void saveTransaction()
		{
			this.adapterPigletSlip = new GARVEREL.Sales.Paiwi.Adapter.AdapterPigletSlip();
			// Every nested object is created before its fields are assigned below; leaving one out
			// would make that assignment throw a NullReferenceException.
			this.transaction = new GARVEREL.Sales.Paiwi.Transaction.PigletSlip();
			this.transaction.segment = new GARVEREL.Systems.Setup.Class.Segment();
			this.transaction.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
			this.transaction.branch = new GARVEREL.Systems.Setup.Class.Branch();
			this.transaction.uom = new GARVEREL.Inventory.Class.UnitOfMeasure();
			this.transaction.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
			this.transaction.customer = new GARVEREL.Customer.Class.Customers();
			this.transaction.customer.member = new GARVEREL.Customer.Class.Member();
			this.transaction.customer.member.PersonName = new GARVEREL.General_Information.Class.Name();
			this.transaction.customer.member.PersonAddress = new GARVEREL.General_Information.Class.Address();
			this.transaction.customer.member.MemberId = this.txtMemberCode.Text;
			// Only the first-name field carries the name, and it holds the whole display name
			// taken from the label.
			this.transaction.customer.member.PersonName.FirstName = this.lblMemberName.Text;
			this.transaction.transType = this.cmbTranstype.Text;
			this.transaction.paiwi.batch = this.cmbBatch.Text;
			this.transaction.paiwi.type = this.cmblrType.Text;
			this.transaction.numberOfHeads = Decimal.Parse(this.txtHeads.Text);
			// The Tag holds the head count of the loaded slip, or "0" from the designer, so the
			// adapter receives both the old count and the new one.
			this.transaction.oldnumberofheads = Decimal.Parse(this.txtHeads.Tag.ToString());
			this.transaction.age = Decimal.Parse(this.txtAge.Text);
			this.transaction.weight = Decimal.Parse(this.txtGrossWeight.Text);
			this.transaction.uom.uomCode = this.txtUnit.Text;
			this.transaction.age = Decimal.Parse(this.txtAge.Text);
			this.transaction.cost = Decimal.Parse(this.txtCost.Text);
			this.transaction.total = Decimal.Parse(this.txtAmount.Text);
			this.transaction.commission = Decimal.Parse(this.txtCommision.Text);
			this.transaction.pigletSource = this.cboPigletSource.Text;
			this.transaction.grossWeight = Decimal.Parse(this.txtGrossWeight.Text);
			this.transaction.remarks = this.txtRemarks.Text;
			this.transaction.segment.segmentCode = this.segmentCode;
			this.transaction.bsegment.bussinessSegmentCode = this.bsegmentCode;
			this.transaction.branch.branchCode = this.branchCode;
			this.transaction.Trucking = System.Convert.ToDecimal(this.txtTrucking.Text);
			this.transaction.Meal = System.Convert.ToDecimal(this.txtMeal.Text);
			this.transaction.OtherCost = System.Convert.ToDecimal(this.txtOtherCost.Text);
			this.transaction.PigletAmount = System.Convert.ToDecimal(this.txtPigletAmount.Text);
			// Formatting and reparsing with the same pattern keeps the picked date and time to
			// whole seconds, so any fraction of a second is dropped.
			this.transaction.transDate = DateTime.ParseExact(this.dtpDate.Value.ToString("yyyy - MM - dd HH: mm: ss"), "yyyy - MM - dd HH: mm: ss", System.Globalization.CultureInfo.InvariantCulture);
			string exceptionMessage = "";
			int lastKey = 0;
			// The caption is the mode switch: clearForm sets "SAVE" and getPSTransaction sets
			// "UPDATE".
			if (this.btnSave.Text == "SAVE")
			{
				if (!this.canAdd)
				{
					MetroFramework.MetroMessageBox.Show(mainForm, "No authorization to add.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// On success the form is cleared for the next slip; on failure the adapter's
				// message is appended and the boxes keep their values for another try.
				if (this.adapterPigletSlip.registerPigletSlip(this.transaction, out exceptionMessage, out lastKey))
				{
					MetroFramework.MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.clearForm();
					return;
				}
				MetroFramework.MetroMessageBox.Show(mainForm, "Transaction failed.\n" + exceptionMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			else if (this.btnSave.Text == "UPDATE" && this.canAuthorizeToUpdate())
			{
				try
				{
					this.transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
					// The adapter decides from the reference and the slip date whether the edit
					// window is still open. Because the picker is disabled for loaded slips, the
					// date it passes is the stored one.
					if (this.transAdapter.AllowEditWithinSevenDays(GARVEREL.Inventory.Adapter.ProcessModule.PS, this.lblReference.Text, this.dtpDate.Value.ToString("yyyy-MM-dd")))
					{
						// Any exception from this point on, including one from parsing the number
						// or from the adapter, is reported by the catch below as a message box.
						this.transaction.transNum = int.Parse(this.lblTransNum.Text);
						if (this.adapterPigletSlip.updatePigletSlip(this.transaction, out exceptionMessage, out lastKey))
						{
							MetroFramework.MetroMessageBox.Show(mainForm, "Transaction Saved.", "Result.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.clearForm();
						}
						else
						{
							MetroFramework.MetroMessageBox.Show(mainForm, "Transaction failed.\n" + exceptionMessage, "Result", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
					else
					{
						MetroFramework.MetroMessageBox.Show(this, "Unable to proceed. Update is only allowed within seven days of transaction.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return;
				}
				catch (Exception ex)
				{
					MetroFramework.MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
		}

		/// <summary>
		/// Users who hold canAuthorize pass at once. Others get a modal authorization dialog, and
		/// its static authorized flag is read after the dialog closes.
		/// </summary>
		private bool canAuthorizeToUpdate()
		{
			if (this.canAuthorize)
			{
				return true;
			}
			GARVEREL.Global.Forms.frmAuthorization frmAuthorization = new GARVEREL.Global.Forms.frmAuthorization(this.formName);
			frmAuthorization.ShowDialog();
			if (GARVEREL.Global.Forms.frmAuthorization.authorized)
			{
				return true;
			}
			MetroFramework.MetroMessageBox.Show(mainForm, "No authorization to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}

		/// <summary>
		/// Returns the form to new-slip mode: it empties member, type and batch, zeroes the numeric
		/// boxes and sets the caption back to "SAVE".
		/// </summary>
		private void clearForm()
		{
			this.cmbBatch.DataSource = null;
			this.lblBatch.Text = "";
			this.cmblrType.DataSource = null;
			this.lblTransNum.Text = "";
			this.lblReference.Text = "";
			this.lblStatus.Text = "";
			this.txtMemberCode.Text = "";
			this.lblMemberName.Text = "";
			this.txtRemarks.Text = "";
			this.cmbBatch.Text = "";
			this.cmblrType.Text = "";
			this.txtHeads.Text = "0";
			this.cboPigletSource.SelectedIndex = -1;
			this.txtGrossWeight.Text = "0.00";
			this.txtUnit.Text = "";
			this.txtGrossWeight.Text = "0.00";
			this.txtCommision.Text = "0.00";
			this.txtCost.Text = "0.00";
			this.txtAge.Text = "0";
			this.txtAmount.Text = "0.00";
			this.btnSave.Text = "SAVE";
			// A browsed slip locked the date and lowered the floor; a new slip gets both back.
			this.dtpDate.Enabled = true;
			this.dtpDate.MinDate = DateTime.Now.AddDays(-7.0);
			this.dtpDate.Value = DateTime.Today;
			// Each of these four boxes fires ComputeTotalAmount when its text changes, so the
			// total passes through mixed values and reaches 0.00 only after the piglet amount is
			// reset last.
			this.txtTrucking.Text = "0.00";
			this.txtMeal.Text = "0.00";
			this.txtOtherCost.Text = "0.00";
			this.txtPigletAmount.Text = "0.00";
		}

		/// <summary>
		/// Reads the commission rate and the piglet source list; a zero rate, an empty list or any
		/// exception shows a message and closes the form.
		/// </summary>
		private void frmPigletSlip_Load(object sender, EventArgs e)
		{
			// Selects the only item, "Piglet Slip", in the type combo, which the designer
			// disables.
			this.cmbTranstype.SelectedIndex = 0;
			try
			{
				this.adapterPigletSlip = new GARVEREL.Sales.Paiwi.Adapter.AdapterPigletSlip();
				this.adapterPaiwi = new GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi();
				this.commissionVal = this.adapterPigletSlip.GetCommissionValue();
				List<string> pigletSource = this.adapterPaiwi.GetPigletSource();
				if (this.commissionVal == "0")
				{
					MetroFramework.MetroMessageBox.Show(mainForm, "No commission value set on this module. It cannot continue.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// BeginInvoke queues the close to run after Load returns instead of closing
					// from inside the Load handler, so the source list check below still runs
					// first.
					base.BeginInvoke(new MethodInvoker(base.Close));
				}
				if (pigletSource.Count > 0)
				{
					this.cboPigletSource.DataSource = pigletSource;
					this.cboPigletSource.DropDownHeight = 100;
				}
				else
				{
					MetroFramework.MetroMessageBox.Show(mainForm, "Please set the list of piglet source. It cannot continue.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					base.BeginInvoke(new MethodInvoker(base.Close));
				}
			}
			catch (Exception ex)
			{
				MetroFramework.MetroMessageBox.Show(mainForm, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.BeginInvoke(new MethodInvoker(base.Close));
			}
		}

		/// <summary>
		/// Loads the slip before the one shown by passing descending order and "&lt;" to the
		/// adapter; with no slip shown, the empty number is passed on.
		/// </summary>
		public void btnPrev_Click(object sender, EventArgs e)
		{
			this.getPSTransaction(this.lblTransNum.Text, "DESC", "<");
			this.btnNext.Enabled = true;
		}

		/// <summary>
		/// Loads one stored slip relative to transNum into every box and switches the form to
		/// update mode.
		/// </summary>
		private void getPSTransaction(string transNum, string orderBy, string operand)
		{
			// Lowers the date floor far enough that a stored date can be assigned to the picker
			// without an out-of-range exception; MaxDate is raised below for the same reason.
			this.dtpDate.MinDate = DateTime.Now.AddYears(-250);
			this.transAdapter = new GARVEREL.Inventory.Adapter.TransactionAdapter();
			// Everything below runs only when the table holds at least one PS transaction;
			// otherwise the form stays as it was.
			if (this.transAdapter.checkTableIfHasRecord("sapp0 where transType in ('PS')"))
			{
				this.commandMode = "Search";
				this.btnSave.Text = "UPDATE";
				this.adapterPigletSlip = new GARVEREL.Sales.Paiwi.Adapter.AdapterPigletSlip();
				this.transaction = new GARVEREL.Sales.Paiwi.Transaction.PigletSlip();
				this.transaction.segment = new GARVEREL.Systems.Setup.Class.Segment();
				this.transaction.bsegment = new GARVEREL.Systems.Setup.Class.BusinessSegments();
				this.transaction.branch = new GARVEREL.Systems.Setup.Class.Branch();
				this.transaction.paiwi = new GARVEREL.Sales.Paiwi.Class.Paiwi();
				this.transaction.uom = new GARVEREL.Inventory.Class.UnitOfMeasure();
				this.transaction.customer = new GARVEREL.Customer.Class.Customers();
				this.transaction.customer.member = new GARVEREL.Customer.Class.Member();
				this.transaction.customer.member.PersonName = new GARVEREL.General_Information.Class.Name();
				this.transaction.customer.member.PersonAddress = new GARVEREL.General_Information.Class.Address();
				this.transaction = this.adapterPigletSlip.getPS(transNum, orderBy, operand);
				// A zero number means no slip lies in the requested direction, so the lookup
				// starts again from an empty number in ascending order, keeping the same operand.
				if (this.transaction.transNum == 0)
				{
					this.getPSTransaction("", "ASC", operand);
					return;
				}
				this.btnSave.Enabled = true;
				this.cmbTranstype.Text = this.transaction.transType;
				this.lblTransNum.Text = this.transaction.transNum.ToString();
				this.lblReference.Text = this.transaction.reference;
				this.txtMemberCode.Text = this.transaction.customer.member.MemberId;
				this.lblMemberName.Text = this.transaction.customer.member.PersonName.FirstName;
				// The type list must be bound before its text is set, and batches must be loaded
				// before the batch text is set, because each binding resets SelectedIndex to -1.
				this.setComboBoxForLrBatchType();
				this.cmblrType.Text = this.transaction.paiwi.type;
				// btnSave already reads "UPDATE" at this point, so getLrBatch calls
				// getPaiwiLrBatchAll rather than getPaiwiLrBatch.
				this.getLrBatch();
				this.cmbBatch.Text = this.transaction.paiwi.batch;
				// The Tag keeps the stored head count so saveTransaction can send it as the old
				// count next to any edited value.
				this.txtHeads.Tag = this.transaction.numberOfHeads.ToString();
				this.txtHeads.Text = this.transaction.numberOfHeads.ToString();
				// string.Format with {0:C} on a string argument leaves it unchanged, so the box
				// gets the invariant "N" form; for example, 1234.5 becomes "1,234.50".
				this.txtAge.Text = string.Format("{0:C}", this.transaction.age.ToString("N", CultureInfo.InvariantCulture));
				this.txtGrossWeight.Text = string.Format("{0:C}", this.transaction.weight.ToString("N", CultureInfo.InvariantCulture));
				this.txtCost.Text = string.Format("{0:C}", this.transaction.cost.ToString("N", CultureInfo.InvariantCulture));
				this.txtUnit.Text = this.transaction.uom.uomCode;
				this.txtAmount.Text = string.Format("{0:C}", this.transaction.total.ToString("N", CultureInfo.InvariantCulture));
				this.txtCommision.Text = string.Format("{0:C}", this.transaction.commission.ToString("N", CultureInfo.InvariantCulture));
				this.cboPigletSource.Text = this.transaction.pigletSource;
				this.txtGrossWeight.Text = string.Format("{0:C}", this.transaction.grossWeight.ToString("N", CultureInfo.InvariantCulture));
				// Setting these four boxes fires ComputeTotalAmount whenever their text changes,
				// which can replace the stored total written to txtAmount above with their sum.
				this.txtTrucking.Text = this.transaction.Trucking.ToString("N2");
				this.txtMeal.Text = this.transaction.Meal.ToString("N2");
				this.txtOtherCost.Text = this.transaction.OtherCost.ToString("N2");
				this.txtPigletAmount.Text = this.transaction.PigletAmount.ToString("N2");
				this.txtRemarks.Text = this.transaction.remarks;
				if (this.transaction.transDate > this.dtpDate.MaxDate)
				{
					this.dtpDate.MaxDate = this.transaction.transDate;
				}
				this.dtpDate.Value = this.transaction.transDate;
				this.txtRemarks.Enabled = true;
				// A stored slip keeps its date: the picker stays disabled until clearForm enables
				// it again.
				this.dtpDate.Enabled = false;
				if (this.transaction.transNum == 0)
				{
					this.btnCancel.Enabled = false;
				}
			}
		}

		public void btnNext_Click(object sender, EventArgs e)
		{
			// With a slip shown, this loads the one after it in ascending order; with none shown,
			// it behaves like the previous button.
			if (this.lblTransNum.Text != "")
			{
				this.getPSTransaction(int.Parse(this.lblTransNum.Text).ToString(), "ASC", ">");
				return;
			}
			this.btnPrev_Click(sender, e);
		}

		private void cmbBatch_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Binds the types filtered by both the member and the batch text and leaves none selected;
		/// it does nothing while the batch text is empty.
		/// </summary>
		private void getLrType()
		{
			if (!string.IsNullOrEmpty(this.cmbBatch.Text))
			{
				this.cmblrType.DataSource = GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrType(this.txtMemberCode.Text, this.cmbBatch.Text);
				this.cmblrType.DisplayMember = "lrType";
				this.cmblrType.SelectedIndex = -1;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.txtHeads.Focus();
			this.txtHeads.SelectAll();
		}

		private void txtHeads_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtHeads.Text, sender, e);
		}

		/// <summary>
		/// Setting Handled drops the key. Anything other than control keys, digits and '.' is
		/// refused, and a '.' is refused when the text already has one, so "12.5" cannot become
		/// "12.5.". Only the current text is examined, not the selection, so with "1.5" fully
		/// selected a typed '.' is still refused.
		/// </summary>
		private void allowNumbersOnly(string text, object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' && text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}

		private void txtAge_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtAge.Text, sender, e);
		}

		private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtGrossWeight.Text, sender, e);
		}

		private void txtCost_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtCost.Text, sender, e);
		}

		private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtAmount.Text, sender, e);
		}

		private void txtCommision_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtCommision.Text, sender, e);
		}

		private void txtGrossWeight_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtGrossWeight.Text, sender, e);
		}

		private void txtCost_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns number.ToString("N") in the invariant culture, which gives two decimals with
		/// comma groups; for example, 2500 gives "2,500.00". The {0:C} wrapper has no effect on a
		/// string argument.
		/// </summary>
		private string convertToTwoDecimal(decimal number)
		{
			return string.Format("{0:C}", number.ToString("N", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Normalizes a numeric entry to two decimals when focus leaves, and replaces anything
		/// else, including empty text, with "0.00".
		/// </summary>
		private void txtAmount_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtAmount.Text) && this.checkIfNumeric(this.txtAmount.Text))
			{
				this.txtAmount.Text = this.convertToTwoDecimal(decimal.Parse(this.txtAmount.Text));
				return;
			}
			this.txtAmount.Text = "0.00";
		}

		private void txtCommision_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtCommision.Text) && this.checkIfNumeric(this.txtCommision.Text))
			{
				this.txtCommision.Text = this.convertToTwoDecimal(decimal.Parse(this.txtCommision.Text));
				return;
			}
			this.txtCommision.Text = "0.00";
		}

		private void txtHeads_MouseClick(object sender, MouseEventArgs e)
		{
			this.txtHeads.SelectAll();
		}

		private void txtAge_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtAge.Text) && this.checkIfNumeric(this.txtAge.Text))
			{
				this.txtAge.Text = this.convertToTwoDecimal(decimal.Parse(this.txtAge.Text));
				return;
			}
			this.txtAge.Text = "0.00";
		}

		/// <summary>
		/// Looks up the member only while no stored slip is shown and the trimmed code has at least
		/// two characters.
		/// </summary>
		private void txtMemberCode_Leave(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(this.lblTransNum.Text) && this.txtMemberCode.Text.Trim().Length > 1)
			{
				this.getCustomer(this.txtMemberCode.Text);
			}
		}

		/// <summary>
		/// Heads are also shown with two decimals, so 10 becomes "10.00"; non-numeric text falls
		/// back to "0", which checkHeads then rejects.
		/// </summary>
		private void txtHeads_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtHeads.Text) && this.checkIfNumeric(this.txtHeads.Text))
			{
				this.txtHeads.Text = this.convertToTwoDecimal(decimal.Parse(this.txtHeads.Text));
				return;
			}
			this.txtHeads.Text = "0";
		}

		/// <summary>
		/// A newly picked type replaces the batch list and clears the batch selection.
		/// </summary>
		private void cmblrType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.getLrBatch();
		}

		/// <summary>
		/// Binds batches for the member and the chosen type, leaves none selected and moves focus
		/// to heads; the "UPDATE" caption switches the query to getPaiwiLrBatchAll.
		/// </summary>
		private void getLrBatch()
		{
			if (!string.IsNullOrEmpty(this.cmblrType.Text))
			{
				if (this.btnSave.Text == "UPDATE")
				{
					this.cmbBatch.DataSource = GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrBatchAll(this.txtMemberCode.Text, this.cmblrType.Text);
					this.cmbBatch.DisplayMember = "lrBatch";
					this.cmbBatch.SelectedIndex = -1;
				}
				else
				{
					this.cmbBatch.DataSource = GARVEREL.Sales.Paiwi.Adapter.AdapterPaiwi.getPaiwiLrBatch(this.txtMemberCode.Text, this.cmblrType.Text);
					this.cmbBatch.DisplayMember = "lrBatch";
					this.cmbBatch.SelectedIndex = -1;
				}
				this.txtHeads.Focus();
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			this.dtpDate.Value = DateTime.Now;
		}

		/// <summary>
		/// Wired to the CLOSE button; disposing the form also runs the Dispose override below.
		/// </summary>
		private void btnClose_Click_1(object sender, EventArgs e)
		{
			this.Dispose();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// With 10 heads and a weight of 25, the amount becomes 10 × 25 = 250.00 and the unit cost
		/// 250.00 / 10 = 25.00, so the unit cost comes back to the weight. Commission is heads
		/// times the rate read at load, for example 50.00 for a rate of "5". Zero heads gives a
		/// cost of "0.00" instead of a division by zero, and non-numeric weight text resets only
		/// the weight box.
		/// </summary>
		private void txtGrossWeight_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtGrossWeight.Text) && this.checkIfNumeric(this.txtGrossWeight.Text))
			{
				this.txtGrossWeight.Text = this.convertToTwoDecimal(decimal.Parse(this.txtGrossWeight.Text));
				// This amount is overwritten by ComputeTotalAmount whenever one of the four cost
				// boxes changes, and this handler overwrites that sum in turn, so whichever runs
				// last decides the total.
				this.txtAmount.Text = (System.Convert.ToDecimal(this.txtHeads.Text) * System.Convert.ToDecimal(this.txtGrossWeight.Text)).ToString("N2");
				if (System.Convert.ToDecimal(this.txtHeads.Text) != 0m)
				{
					this.txtCost.Text = (System.Convert.ToDecimal(this.txtAmount.Text) / System.Convert.ToDecimal(this.txtHeads.Text)).ToString("N2");
				}
				else
				{
					this.txtCost.Text = "0.00";
				}
				this.txtCommision.Text = (System.Convert.ToDecimal(this.txtHeads.Text) * System.Convert.ToDecimal(this.commissionVal)).ToString("N2");
				return;
			}
			this.txtGrossWeight.Text = "0.00";
		}

		private void txtHeads_Click(object sender, EventArgs e)
		{
			this.txtHeads.SelectAll();
		}

		private void txtAge_Click(object sender, EventArgs e)
		{
			this.txtAge.SelectAll();
		}

		private void txtGrossWeight_Click(object sender, EventArgs e)
		{
			this.txtGrossWeight.SelectAll();
		}

		private void cmbBatch_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtHeads.Focus();
		}

		private void txtTrucking_Click(object sender, EventArgs e)
		{
			this.txtTrucking.SelectAll();
		}

		private void txtMeal_Click(object sender, EventArgs e)
		{
			this.txtMeal.SelectAll();
		}

		private void txtOtherCost_Click(object sender, EventArgs e)
		{
			this.txtOtherCost.SelectAll();
		}

		private void txtPigletAmount_Click(object sender, EventArgs e)
		{
			this.txtPigletAmount.SelectAll();
		}

		private void txtTrucking_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtTrucking.Text) && this.checkIfNumeric(this.txtTrucking.Text))
			{
				this.txtTrucking.Text = this.convertToTwoDecimal(decimal.Parse(this.txtTrucking.Text));
				return;
			}
			this.txtTrucking.Text = "0.00";
		}

		private void txtMeal_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtMeal.Text) && this.checkIfNumeric(this.txtMeal.Text))
			{
				this.txtMeal.Text = this.convertToTwoDecimal(decimal.Parse(this.txtMeal.Text));
				return;
			}
			this.txtMeal.Text = "0.00";
		}

		private void txtOtherCost_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtOtherCost.Text) && this.checkIfNumeric(this.txtOtherCost.Text))
			{
				this.txtOtherCost.Text = this.convertToTwoDecimal(decimal.Parse(this.txtOtherCost.Text));
				return;
			}
			this.txtOtherCost.Text = "0.00";
		}

		private void txtPigletAmount_Leave(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtPigletAmount.Text) && this.checkIfNumeric(this.txtPigletAmount.Text))
			{
				this.txtPigletAmount.Text = this.convertToTwoDecimal(decimal.Parse(this.txtPigletAmount.Text));
				return;
			}
			this.txtPigletAmount.Text = "0.00";
		}

		private void txtTrucking_TextChanged(object sender, EventArgs e)
		{
			// Skips the recompute while the box is empty, for example mid-edit after everything
			// has been deleted.
			if (this.txtTrucking.Text.Length > 0)
			{
				this.ComputeTotalAmount();
			}
		}

		private void txtMeal_TextChanged(object sender, EventArgs e)
		{
			if (this.txtMeal.Text.Length > 0)
			{
				this.ComputeTotalAmount();
			}
		}

		private void txtOtherCost_TextChanged(object sender, EventArgs e)
		{
			if (this.txtOtherCost.Text.Length > 0)
			{
				this.ComputeTotalAmount();
			}
		}

		private void txtPigletAmount_TextChanged(object sender, EventArgs e)
		{
			if (this.txtPigletAmount.Text.Length > 0)
			{
				this.ComputeTotalAmount();
			}
		}

		private void txtTrucking_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtTrucking.Text, sender, e);
		}

		private void txtMeal_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtMeal.Text, sender, e);
		}

		private void txtOtherCost_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtOtherCost.Text, sender, e);
		}

		private void txtPigletAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.allowNumbersOnly(this.txtPigletAmount.Text, sender, e);
		}

		/// <summary>
		/// The total is the piglet amount plus trucking, meal and other cost, each read through
		/// parseOrZero; for example, 1,000.00 + 200.00 + 50.00 + 0.00 gives "1,250.00" in the
		/// current culture's N2 form.
		/// </summary>
		private void ComputeTotalAmount()
		{
			this.txtAmount.Text = (this.parseOrZero(this.txtPigletAmount.Text) + this.parseOrZero(this.txtTrucking.Text) + this.parseOrZero(this.txtMeal.Text) + this.parseOrZero(this.txtOtherCost.Text)).ToString("N2");
		}

		/// <summary>
		/// Text that does not parse, such as a lone ".", counts as zero, so a partly typed value
		/// never throws here.
		/// </summary>
		private decimal parseOrZero(string text)
		{
			decimal value;
			return decimal.TryParse(text, out value) ? value : 0m;
		}

		/// <summary>
		/// Designer components are disposed only on an explicit dispose, and then the base form
		/// releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires most handlers: Leave, KeyPress and Click on the numeric
		/// boxes, TextChanged on the four cost boxes, SelectionChangeCommitted on the type combo,
		/// Load, and the SAVE and CLOSE buttons. Unit, unit cost, commission and total are
		/// read-only and skipped by Tab; the type combo is disabled with one item; the panel
		/// holding the previous, next, cancel and print buttons is hidden; and heads starts with a
		/// Tag of "0".
		/// </summary>
		private void InitializeComponent()
		{
			this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
			this.lblMemberName = new MetroFramework.Controls.MetroLabel();
			this.lblName = new MetroFramework.Controls.MetroLabel();
			this.lblIRreference = new MetroFramework.Controls.MetroLabel();
			this.dtpDate = new System.Windows.Forms.DateTimePicker();
			this.lblStatus = new MetroFramework.Controls.MetroLabel();
			this.cmbTranstype = new MetroFramework.Controls.MetroComboBox();
			this.lblLrType = new MetroFramework.Controls.MetroLabel();
			this.txtMemberCode = new MetroFramework.Controls.MetroTextBox();
			this.lblMemberCode = new MetroFramework.Controls.MetroLabel();
			this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
			this.txtHeads = new MetroFramework.Controls.MetroTextBox();
			this.lblHeads = new MetroFramework.Controls.MetroLabel();
			this.lblAge = new MetroFramework.Controls.MetroLabel();
			this.txtAge = new MetroFramework.Controls.MetroTextBox();
			this.lblGrossWeight = new MetroFramework.Controls.MetroLabel();
			this.txtGrossWeight = new MetroFramework.Controls.MetroTextBox();
			this.lblUnit = new MetroFramework.Controls.MetroLabel();
			this.txtUnit = new MetroFramework.Controls.MetroTextBox();
			this.lblCommision = new MetroFramework.Controls.MetroLabel();
			this.txtCommision = new MetroFramework.Controls.MetroTextBox();
			this.lblAmount = new MetroFramework.Controls.MetroLabel();
			this.txtAmount = new MetroFramework.Controls.MetroTextBox();
			this.lblCost = new MetroFramework.Controls.MetroLabel();
			this.txtCost = new MetroFramework.Controls.MetroTextBox();
			this.lblPigletSource = new MetroFramework.Controls.MetroLabel();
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
			this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
			this.cmbBatch = new MetroFramework.Controls.MetroComboBox();
			this.cmblrType = new MetroFramework.Controls.MetroComboBox();
			this.lblReference = new MetroFramework.Controls.MetroLabel();
			this.lblTransNum = new MetroFramework.Controls.MetroLabel();
			this.btnClose = new MetroFramework.Controls.MetroButton();
			this.lblBatch = new MetroFramework.Controls.MetroLabel();
			this.cboPigletSource = new MetroFramework.Controls.MetroComboBox();
			this.lblTrucking = new MetroFramework.Controls.MetroLabel();
			this.txtTrucking = new MetroFramework.Controls.MetroTextBox();
			this.lblMeal = new MetroFramework.Controls.MetroLabel();
			this.txtMeal = new MetroFramework.Controls.MetroTextBox();
			this.lblOtherCost = new MetroFramework.Controls.MetroLabel();
			this.txtOtherCost = new MetroFramework.Controls.MetroTextBox();
			this.lblPigletAmount = new MetroFramework.Controls.MetroLabel();
			this.txtPigletAmount = new MetroFramework.Controls.MetroTextBox();
			this.metroPanel2.SuspendLayout();
			base.SuspendLayout();
			this.metroLabel15.Anchor = (AnchorStyles.Top);
			this.metroLabel15.AutoSize = true;
			this.metroLabel15.Location = new System.Drawing.Point(788, 54);
			this.metroLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel15.Name = "metroLabel15";
			this.metroLabel15.Size = new System.Drawing.Size(41, 20);
			this.metroLabel15.TabIndex = 124;
			this.metroLabel15.Text = "Date:";
			this.lblMemberName.Anchor = (AnchorStyles.Top);
			this.lblMemberName.Location = new System.Drawing.Point(182, 228);
			this.lblMemberName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(200, 85);
			this.lblMemberName.TabIndex = 123;
			this.lblMemberName.Text = "-";
			this.lblMemberName.WrapToLine = true;
			this.lblName.Anchor = (AnchorStyles.Top);
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(35, 228);
			this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(54, 20);
			this.lblName.TabIndex = 122;
			this.lblName.Text = "Name :";
			this.lblName.UseCustomBackColor = true;
			this.lblName.UseCustomForeColor = true;
			this.lblIRreference.Anchor = (AnchorStyles.Top);
			this.lblIRreference.AutoSize = true;
			this.lblIRreference.Location = new System.Drawing.Point(35, 361);
			this.lblIRreference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIRreference.Name = "lblIRreference";
			this.lblIRreference.Size = new System.Drawing.Size(77, 20);
			this.lblIRreference.TabIndex = 121;
			this.lblIRreference.Text = "Paiwi Batch";
			this.lblIRreference.UseCustomBackColor = true;
			this.lblIRreference.UseCustomForeColor = true;
			this.dtpDate.Anchor = (AnchorStyles.Top);
			this.dtpDate.Font = new System.Drawing.Font("Segoe UI", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDate.Location = new System.Drawing.Point(886, 47);
			this.dtpDate.Margin = new System.Windows.Forms.Padding(4);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(157, 30);
			this.dtpDate.TabIndex = 120;
			this.lblStatus.Anchor = (AnchorStyles.Top);
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(794, 91);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(52, 20);
			this.lblStatus.TabIndex = 119;
			this.lblStatus.Text = "Status :";
			this.cmbTranstype.Anchor = (AnchorStyles.Top);
			this.cmbTranstype.Enabled = false;
			this.cmbTranstype.FontSize = MetroFramework.MetroComboBoxSize.Small;
			this.cmbTranstype.FormattingEnabled = true;
			this.cmbTranstype.ItemHeight = 21;
			this.cmbTranstype.Items.AddRange(new object[]
			{
				"Piglet Slip"
			});
			this.cmbTranstype.Location = new System.Drawing.Point(182, 158);
			this.cmbTranstype.Margin = new System.Windows.Forms.Padding(4);
			this.cmbTranstype.Name = "cmbTranstype";
			this.cmbTranstype.Size = new System.Drawing.Size(200, 27);
			this.cmbTranstype.TabIndex = 1;
			this.cmbTranstype.UseSelectable = true;
			this.lblLrType.Anchor = (AnchorStyles.Top);
			this.lblLrType.AutoSize = true;
			this.lblLrType.Location = new System.Drawing.Point(35, 324);
			this.lblLrType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLrType.Name = "lblLrType";
			this.lblLrType.Size = new System.Drawing.Size(73, 20);
			this.lblLrType.TabIndex = 115;
			this.lblLrType.Text = "Paiwi Type";
			this.lblLrType.UseCustomBackColor = true;
			this.lblLrType.UseCustomForeColor = true;
			this.txtMemberCode.Anchor = (AnchorStyles.Top);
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
			this.txtMemberCode.Location = new System.Drawing.Point(182, 196);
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
			this.txtMemberCode.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtMemberCode.Leave += new EventHandler(this.txtMemberCode_Leave);
			this.lblMemberCode.Anchor = (AnchorStyles.Top);
			this.lblMemberCode.AutoSize = true;
			this.lblMemberCode.Location = new System.Drawing.Point(35, 196);
			this.lblMemberCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMemberCode.Name = "lblMemberCode";
			this.lblMemberCode.Size = new System.Drawing.Size(102, 20);
			this.lblMemberCode.TabIndex = 114;
			this.lblMemberCode.Text = "Member Code:";
			this.lblMemberCode.UseCustomBackColor = true;
			this.lblMemberCode.UseCustomForeColor = true;
			this.metroLabel5.Anchor = (AnchorStyles.Top);
			this.metroLabel5.AutoSize = true;
			this.metroLabel5.Location = new System.Drawing.Point(35, 158);
			this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel5.Name = "metroLabel5";
			this.metroLabel5.Size = new System.Drawing.Size(39, 20);
			this.metroLabel5.TabIndex = 113;
			this.metroLabel5.Text = "Type";
			this.metroLabel5.UseCustomBackColor = true;
			this.metroLabel5.UseCustomForeColor = true;
			this.metroLabel4.Anchor = (AnchorStyles.Top);
			this.metroLabel4.AutoSize = true;
			this.metroLabel4.Location = new System.Drawing.Point(35, 91);
			this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel4.Name = "metroLabel4";
			this.metroLabel4.Size = new System.Drawing.Size(111, 20);
			this.metroLabel4.TabIndex = 112;
			this.metroLabel4.Text = "Transaction No. :";
			this.metroLabel4.UseCustomBackColor = true;
			this.metroLabel4.UseCustomForeColor = true;
			this.metroLabel14.Anchor = (AnchorStyles.Top);
			this.metroLabel14.AutoSize = true;
			this.metroLabel14.Location = new System.Drawing.Point(35, 127);
			this.metroLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel14.Name = "metroLabel14";
			this.metroLabel14.Size = new System.Drawing.Size(73, 20);
			this.metroLabel14.TabIndex = 126;
			this.metroLabel14.Text = "Reference";
			this.metroLabel14.UseCustomBackColor = true;
			this.metroLabel14.UseCustomForeColor = true;
			this.txtHeads.Anchor = (AnchorStyles.Top);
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
			this.txtHeads.Lines = new string[]
			{
				"0"
			};
			this.txtHeads.Location = new System.Drawing.Point(569, 91);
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
			this.txtHeads.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtHeads.Click += new EventHandler(this.txtHeads_Click);
			this.txtHeads.KeyPress += new KeyPressEventHandler(this.txtHeads_KeyPress);
			this.txtHeads.Leave += new EventHandler(this.txtHeads_Leave);
			this.lblHeads.Anchor = (AnchorStyles.Top);
			this.lblHeads.AutoSize = true;
			this.lblHeads.Location = new System.Drawing.Point(400, 91);
			this.lblHeads.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblHeads.Name = "lblHeads";
			this.lblHeads.Size = new System.Drawing.Size(90, 20);
			this.lblHeads.TabIndex = 128;
			this.lblHeads.Text = "No. of Heads";
			this.lblHeads.UseCustomBackColor = true;
			this.lblHeads.UseCustomForeColor = true;
			this.lblAge.Anchor = (AnchorStyles.Top);
			this.lblAge.AutoSize = true;
			this.lblAge.Location = new System.Drawing.Point(400, 127);
			this.lblAge.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(41, 20);
			this.lblAge.TabIndex = 130;
			this.lblAge.Text = "Age :";
			this.lblAge.UseCustomBackColor = true;
			this.lblAge.UseCustomForeColor = true;
			this.txtAge.Anchor = (AnchorStyles.Top);
			this.txtAge.CustomButton.Image = null;
			this.txtAge.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtAge.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtAge.CustomButton.Name = "";
			this.txtAge.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtAge.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtAge.CustomButton.TabIndex = 1;
			this.txtAge.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtAge.CustomButton.UseSelectable = true;
			this.txtAge.CustomButton.Visible = false;
			this.txtAge.Lines = new string[]
			{
				"0.00"
			};
			this.txtAge.Location = new System.Drawing.Point(569, 127);
			this.txtAge.Margin = new System.Windows.Forms.Padding(4);
			this.txtAge.MaxLength = 10;
			this.txtAge.Name = "txtAge";
			this.txtAge.PasswordChar = '\0';
			this.txtAge.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAge.SelectedText = "";
			this.txtAge.SelectionLength = 0;
			this.txtAge.SelectionStart = 0;
			this.txtAge.ShortcutsEnabled = true;
			this.txtAge.Size = new System.Drawing.Size(201, 28);
			this.txtAge.TabIndex = 6;
			this.txtAge.Text = "0.00";
			this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAge.UseSelectable = true;
			this.txtAge.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtAge.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtAge.Click += new EventHandler(this.txtAge_Click);
			this.txtAge.KeyPress += new KeyPressEventHandler(this.txtAge_KeyPress);
			this.txtAge.Leave += new EventHandler(this.txtAge_Leave);
			this.lblGrossWeight.Anchor = (AnchorStyles.Top);
			this.lblGrossWeight.AutoSize = true;
			this.lblGrossWeight.Location = new System.Drawing.Point(400, 162);
			this.lblGrossWeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblGrossWeight.Name = "lblGrossWeight";
			this.lblGrossWeight.Size = new System.Drawing.Size(98, 20);
			this.lblGrossWeight.TabIndex = 132;
			this.lblGrossWeight.Text = "Gross Weight :";
			this.lblGrossWeight.UseCustomBackColor = true;
			this.lblGrossWeight.UseCustomForeColor = true;
			this.txtGrossWeight.Anchor = (AnchorStyles.Top);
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
			this.txtGrossWeight.Lines = new string[]
			{
				"0.00"
			};
			this.txtGrossWeight.Location = new System.Drawing.Point(569, 162);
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
			this.txtGrossWeight.TabIndex = 7;
			this.txtGrossWeight.Text = "0.00";
			this.txtGrossWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGrossWeight.UseSelectable = true;
			this.txtGrossWeight.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtGrossWeight.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtGrossWeight.Click += new EventHandler(this.txtGrossWeight_Click);
			this.txtGrossWeight.KeyPress += new KeyPressEventHandler(this.txtWeight_KeyPress);
			this.txtGrossWeight.Leave += new EventHandler(this.txtGrossWeight_Leave);
			this.lblUnit.Anchor = (AnchorStyles.Top);
			this.lblUnit.AutoSize = true;
			this.lblUnit.Location = new System.Drawing.Point(398, 198);
			this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(41, 20);
			this.lblUnit.TabIndex = 134;
			this.lblUnit.Text = "Unit :";
			this.lblUnit.UseCustomBackColor = true;
			this.lblUnit.UseCustomForeColor = true;
			this.txtUnit.Anchor = (AnchorStyles.Top);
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
			this.txtUnit.Lines = new string[]
			{
				"Head"
			};
			this.txtUnit.Location = new System.Drawing.Point(569, 198);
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
			this.txtUnit.TabIndex = 8;
			this.txtUnit.TabStop = false;
			this.txtUnit.Text = "Head";
			this.txtUnit.UseSelectable = true;
			this.txtUnit.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtUnit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.lblCommision.Anchor = (AnchorStyles.Top);
			this.lblCommision.AutoSize = true;
			this.lblCommision.Location = new System.Drawing.Point(396, 270);
			this.lblCommision.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCommision.Name = "lblCommision";
			this.lblCommision.Size = new System.Drawing.Size(91, 20);
			this.lblCommision.TabIndex = 142;
			this.lblCommision.Text = "Commission :";
			this.lblCommision.UseCustomBackColor = true;
			this.lblCommision.UseCustomForeColor = true;
			this.txtCommision.Anchor = (AnchorStyles.Top);
			this.txtCommision.CustomButton.Image = null;
			this.txtCommision.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtCommision.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtCommision.CustomButton.Name = "";
			this.txtCommision.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtCommision.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtCommision.CustomButton.TabIndex = 1;
			this.txtCommision.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtCommision.CustomButton.UseSelectable = true;
			this.txtCommision.CustomButton.Visible = false;
			this.txtCommision.Lines = new string[]
			{
				"0.00"
			};
			this.txtCommision.Location = new System.Drawing.Point(569, 267);
			this.txtCommision.Margin = new System.Windows.Forms.Padding(4);
			this.txtCommision.MaxLength = 10;
			this.txtCommision.Name = "txtCommision";
			this.txtCommision.PasswordChar = '\0';
			this.txtCommision.ReadOnly = true;
			this.txtCommision.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCommision.SelectedText = "";
			this.txtCommision.SelectionLength = 0;
			this.txtCommision.SelectionStart = 0;
			this.txtCommision.ShortcutsEnabled = true;
			this.txtCommision.Size = new System.Drawing.Size(201, 28);
			this.txtCommision.TabIndex = 10;
			this.txtCommision.TabStop = false;
			this.txtCommision.Text = "0.00";
			this.txtCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCommision.UseSelectable = true;
			this.txtCommision.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtCommision.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtCommision.KeyPress += new KeyPressEventHandler(this.txtCommision_KeyPress);
			this.txtCommision.Leave += new EventHandler(this.txtCommision_Leave);
			this.lblAmount.Anchor = (AnchorStyles.Top);
			this.lblAmount.AutoSize = true;
			this.lblAmount.Location = new System.Drawing.Point(402, 486);
			this.lblAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(97, 20);
			this.lblAmount.TabIndex = 140;
			this.lblAmount.Text = "Total Amount :";
			this.lblAmount.UseCustomBackColor = true;
			this.lblAmount.UseCustomForeColor = true;
			this.txtAmount.Anchor = (AnchorStyles.Top);
			this.txtAmount.CustomButton.Image = null;
			this.txtAmount.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtAmount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtAmount.CustomButton.Name = "";
			this.txtAmount.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtAmount.CustomButton.TabIndex = 1;
			this.txtAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtAmount.CustomButton.UseSelectable = true;
			this.txtAmount.CustomButton.Visible = false;
			this.txtAmount.Lines = new string[]
			{
				"0.00"
			};
			this.txtAmount.Location = new System.Drawing.Point(566, 486);
			this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
			this.txtAmount.MaxLength = 10;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.PasswordChar = '\0';
			this.txtAmount.ReadOnly = true;
			this.txtAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtAmount.SelectedText = "";
			this.txtAmount.SelectionLength = 0;
			this.txtAmount.SelectionStart = 0;
			this.txtAmount.ShortcutsEnabled = true;
			this.txtAmount.Size = new System.Drawing.Size(201, 28);
			this.txtAmount.TabIndex = 16;
			this.txtAmount.TabStop = false;
			this.txtAmount.Text = "0.00";
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.UseSelectable = true;
			this.txtAmount.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtAmount.KeyPress += new KeyPressEventHandler(this.txtAmount_KeyPress);
			this.txtAmount.Leave += new EventHandler(this.txtAmount_Leave);
			this.lblCost.Anchor = (AnchorStyles.Top);
			this.lblCost.AutoSize = true;
			this.lblCost.Location = new System.Drawing.Point(397, 234);
			this.lblCost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCost.Name = "lblCost";
			this.lblCost.Size = new System.Drawing.Size(68, 20);
			this.lblCost.TabIndex = 138;
			this.lblCost.Text = "Unit Cost:";
			this.lblCost.UseCustomBackColor = true;
			this.lblCost.UseCustomForeColor = true;
			this.txtCost.Anchor = (AnchorStyles.Top);
			this.txtCost.CustomButton.Image = null;
			this.txtCost.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtCost.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtCost.CustomButton.Name = "";
			this.txtCost.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtCost.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtCost.CustomButton.TabIndex = 1;
			this.txtCost.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtCost.CustomButton.UseSelectable = true;
			this.txtCost.CustomButton.Visible = false;
			this.txtCost.Lines = new string[]
			{
				"0.00"
			};
			this.txtCost.Location = new System.Drawing.Point(568, 233);
			this.txtCost.Margin = new System.Windows.Forms.Padding(4);
			this.txtCost.MaxLength = 10;
			this.txtCost.Name = "txtCost";
			this.txtCost.PasswordChar = '\0';
			this.txtCost.ReadOnly = true;
			this.txtCost.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCost.SelectedText = "";
			this.txtCost.SelectionLength = 0;
			this.txtCost.SelectionStart = 0;
			this.txtCost.ShortcutsEnabled = true;
			this.txtCost.Size = new System.Drawing.Size(201, 28);
			this.txtCost.TabIndex = 9;
			this.txtCost.TabStop = false;
			this.txtCost.Text = "0.00";
			this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCost.UseSelectable = true;
			this.txtCost.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtCost.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtCost.TextChanged += new EventHandler(this.txtCost_TextChanged);
			this.txtCost.KeyPress += new KeyPressEventHandler(this.txtCost_KeyPress);
			this.lblPigletSource.Anchor = (AnchorStyles.Top);
			this.lblPigletSource.AutoSize = true;
			this.lblPigletSource.Location = new System.Drawing.Point(396, 306);
			this.lblPigletSource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPigletSource.Name = "lblPigletSource";
			this.lblPigletSource.Size = new System.Drawing.Size(97, 20);
			this.lblPigletSource.TabIndex = 144;
			this.lblPigletSource.Text = "Piglet Source :";
			this.lblPigletSource.UseCustomBackColor = true;
			this.lblPigletSource.UseCustomForeColor = true;
			this.metroPanel2.Controls.Add(this.btnEdit);
			this.metroPanel2.Controls.Add(this.btnPrint);
			this.metroPanel2.Controls.Add(this.btnCancel);
			this.metroPanel2.Controls.Add(this.btnPrev);
			this.metroPanel2.Controls.Add(this.btnNext);
			this.metroPanel2.Controls.Add(this.btnNew);
			this.metroPanel2.HorizontalScrollbarBarColor = true;
			this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
			this.metroPanel2.HorizontalScrollbarSize = 12;
			this.metroPanel2.Location = new System.Drawing.Point(780, 482);
			this.metroPanel2.Margin = new System.Windows.Forms.Padding(4);
			this.metroPanel2.Name = "metroPanel2";
			this.metroPanel2.Size = new System.Drawing.Size(307, 100);
			this.metroPanel2.TabIndex = 151;
			this.metroPanel2.VerticalScrollbarBarColor = true;
			this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
			this.metroPanel2.VerticalScrollbarSize = 13;
			this.metroPanel2.Visible = false;
			this.btnEdit.Anchor = (AnchorStyles.Top);
			this.btnEdit.Location = new System.Drawing.Point(233, 4);
			this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(63, 41);
			this.btnEdit.TabIndex = 61;
			this.btnEdit.Text = "EDIT";
			this.btnEdit.UseSelectable = true;
			this.btnEdit.Visible = false;
			this.btnPrint.Anchor = (AnchorStyles.Top);
			this.btnPrint.Location = new System.Drawing.Point(137, 52);
			this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(88, 41);
			this.btnPrint.TabIndex = 60;
			this.btnPrint.Text = "PRINT";
			this.btnPrint.UseSelectable = true;
			this.btnCancel.Anchor = (AnchorStyles.Top);
			this.btnCancel.Enabled = false;
			this.btnCancel.Location = new System.Drawing.Point(15, 52);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 41);
			this.btnCancel.TabIndex = 58;
			this.btnCancel.Text = "CANCEL";
			this.btnCancel.UseSelectable = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnPrev.Anchor = (AnchorStyles.Top);
			this.btnPrev.Location = new System.Drawing.Point(15, 4);
			this.btnPrev.Margin = new System.Windows.Forms.Padding(4);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(52, 41);
			this.btnPrev.TabIndex = 14;
			this.btnPrev.Text = "<-";
			this.btnPrev.UseSelectable = true;
			this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
			this.btnNext.Anchor = (AnchorStyles.Top);
			this.btnNext.Location = new System.Drawing.Point(77, 4);
			this.btnNext.Margin = new System.Windows.Forms.Padding(4);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(52, 41);
			this.btnNext.TabIndex = 57;
			this.btnNext.Text = "->";
			this.btnNext.UseSelectable = true;
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			this.btnNew.Anchor = (AnchorStyles.Top);
			this.btnNew.Location = new System.Drawing.Point(137, 4);
			this.btnNew.Margin = new System.Windows.Forms.Padding(4);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(88, 41);
			this.btnNew.TabIndex = 59;
			this.btnNew.Text = "NEW";
			this.btnNew.UseSelectable = true;
			this.btnNew.Visible = false;
			this.btnSave.Anchor = (AnchorStyles.Top);
			this.btnSave.Location = new System.Drawing.Point(824, 601);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(88, 41);
			this.btnSave.TabIndex = 17;
			this.btnSave.Text = "SAVE";
			this.btnSave.UseSelectable = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.metroLabel21.Anchor = (AnchorStyles.Top);
			this.metroLabel21.AutoSize = true;
			this.metroLabel21.Location = new System.Drawing.Point(34, 537);
			this.metroLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel21.Name = "metroLabel21";
			this.metroLabel21.Size = new System.Drawing.Size(62, 20);
			this.metroLabel21.TabIndex = 149;
			this.metroLabel21.Text = "Remarks";
			this.txtRemarks.Anchor = (AnchorStyles.Top);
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
			this.txtRemarks.Location = new System.Drawing.Point(34, 567);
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
			this.txtRemarks.TabIndex = 16;
			this.txtRemarks.UseSelectable = true;
			this.txtRemarks.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtRemarks.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.metroLabel22.Anchor = (AnchorStyles.Top);
			this.metroLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.metroLabel22.Location = new System.Drawing.Point(395, 82);
			this.metroLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel22.Name = "metroLabel22";
			this.metroLabel22.Size = new System.Drawing.Size(10, 464);
			this.metroLabel22.Style = MetroFramework.MetroColorStyle.White;
			this.metroLabel22.TabIndex = 152;
			this.metroLabel23.Anchor = (AnchorStyles.Top);
			this.metroLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.metroLabel23.Location = new System.Drawing.Point(776, 82);
			this.metroLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel23.Name = "metroLabel23";
			this.metroLabel23.Size = new System.Drawing.Size(10, 465);
			this.metroLabel23.TabIndex = 153;
			this.metroLabel24.Anchor = (AnchorStyles.Top);
			this.metroLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.metroLabel24.Location = new System.Drawing.Point(35, 82);
			this.metroLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabel24.Name = "metroLabel24";
			this.metroLabel24.Size = new System.Drawing.Size(1011, 2);
			this.metroLabel24.Style = MetroFramework.MetroColorStyle.White;
			this.metroLabel24.TabIndex = 154;
			this.cmbBatch.Anchor = (AnchorStyles.Top);
			this.cmbBatch.FontSize = MetroFramework.MetroComboBoxSize.Small;
			this.cmbBatch.FormattingEnabled = true;
			this.cmbBatch.ItemHeight = 21;
			this.cmbBatch.Location = new System.Drawing.Point(182, 361);
			this.cmbBatch.Margin = new System.Windows.Forms.Padding(4);
			this.cmbBatch.Name = "cmbBatch";
			this.cmbBatch.Size = new System.Drawing.Size(200, 27);
			this.cmbBatch.TabIndex = 4;
			this.cmbBatch.UseSelectable = true;
			this.cmbBatch.SelectedIndexChanged += new EventHandler(this.cmbBatch_SelectedIndexChanged);
			this.cmbBatch.SelectedValueChanged += new EventHandler(this.cmbBatch_SelectedValueChanged);
			this.cmblrType.Anchor = (AnchorStyles.Top);
			this.cmblrType.FontSize = MetroFramework.MetroComboBoxSize.Small;
			this.cmblrType.FormattingEnabled = true;
			this.cmblrType.ItemHeight = 21;
			this.cmblrType.Location = new System.Drawing.Point(182, 327);
			this.cmblrType.Margin = new System.Windows.Forms.Padding(4);
			this.cmblrType.Name = "cmblrType";
			this.cmblrType.Size = new System.Drawing.Size(200, 27);
			this.cmblrType.TabIndex = 3;
			this.cmblrType.UseSelectable = true;
			this.cmblrType.SelectionChangeCommitted += new EventHandler(this.cmblrType_SelectionChangeCommitted);
			this.lblReference.Anchor = (AnchorStyles.Top);
			this.lblReference.AutoSize = true;
			this.lblReference.Location = new System.Drawing.Point(182, 127);
			this.lblReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(15, 20);
			this.lblReference.TabIndex = 1002;
			this.lblReference.Text = "-";
			this.lblReference.UseCustomForeColor = true;
			this.lblTransNum.Anchor = (AnchorStyles.Top);
			this.lblTransNum.AutoSize = true;
			this.lblTransNum.Location = new System.Drawing.Point(182, 91);
			this.lblTransNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTransNum.Name = "lblTransNum";
			this.lblTransNum.Size = new System.Drawing.Size(0, 0);
			this.lblTransNum.TabIndex = 1003;
			this.lblTransNum.UseCustomForeColor = true;
			this.btnClose.Anchor = (AnchorStyles.Top);
			this.btnClose.Location = new System.Drawing.Point(958, 601);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 41);
			this.btnClose.TabIndex = 18;
			this.btnClose.Text = "CLOSE";
			this.btnClose.UseSelectable = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click_1);
			this.lblBatch.Anchor = (AnchorStyles.Top);
			this.lblBatch.AutoSize = true;
			this.lblBatch.Location = new System.Drawing.Point(182, 362);
			this.lblBatch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblBatch.Name = "lblBatch";
			this.lblBatch.Size = new System.Drawing.Size(0, 0);
			this.lblBatch.TabIndex = 1005;
			this.lblBatch.UseCustomBackColor = true;
			this.lblBatch.UseCustomForeColor = true;
			this.cboPigletSource.Anchor = (AnchorStyles.Top);
			this.cboPigletSource.FontSize = MetroFramework.MetroComboBoxSize.Small;
			this.cboPigletSource.FormattingEnabled = true;
			this.cboPigletSource.ItemHeight = 21;
			this.cboPigletSource.Location = new System.Drawing.Point(569, 303);
			this.cboPigletSource.Margin = new System.Windows.Forms.Padding(4);
			this.cboPigletSource.Name = "cboPigletSource";
			this.cboPigletSource.Size = new System.Drawing.Size(200, 27);
			this.cboPigletSource.TabIndex = 11;
			this.cboPigletSource.UseSelectable = true;
			this.lblTrucking.Anchor = (AnchorStyles.Top);
			this.lblTrucking.AutoSize = true;
			this.lblTrucking.Location = new System.Drawing.Point(396, 367);
			this.lblTrucking.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTrucking.Name = "lblTrucking";
			this.lblTrucking.Size = new System.Drawing.Size(64, 20);
			this.lblTrucking.TabIndex = 1155;
			this.lblTrucking.Text = "Trucking:";
			this.lblTrucking.UseCustomBackColor = true;
			this.lblTrucking.UseCustomForeColor = true;
			this.txtTrucking.Anchor = (AnchorStyles.Top);
			this.txtTrucking.CustomButton.Image = null;
			this.txtTrucking.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtTrucking.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtTrucking.CustomButton.Name = "";
			this.txtTrucking.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtTrucking.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtTrucking.CustomButton.TabIndex = 1;
			this.txtTrucking.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtTrucking.CustomButton.UseSelectable = true;
			this.txtTrucking.CustomButton.Visible = false;
			this.txtTrucking.Lines = new string[]
			{
				"0.00"
			};
			this.txtTrucking.Location = new System.Drawing.Point(568, 364);
			this.txtTrucking.Margin = new System.Windows.Forms.Padding(4);
			this.txtTrucking.MaxLength = 10;
			this.txtTrucking.Name = "txtTrucking";
			this.txtTrucking.PasswordChar = '\0';
			this.txtTrucking.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtTrucking.SelectedText = "";
			this.txtTrucking.SelectionLength = 0;
			this.txtTrucking.SelectionStart = 0;
			this.txtTrucking.ShortcutsEnabled = true;
			this.txtTrucking.Size = new System.Drawing.Size(201, 28);
			this.txtTrucking.TabIndex = 13;
			this.txtTrucking.Text = "0.00";
			this.txtTrucking.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTrucking.UseSelectable = true;
			this.txtTrucking.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtTrucking.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtTrucking.TextChanged += new EventHandler(this.txtTrucking_TextChanged);
			this.txtTrucking.Click += new EventHandler(this.txtTrucking_Click);
			this.txtTrucking.KeyPress += new KeyPressEventHandler(this.txtTrucking_KeyPress);
			this.txtTrucking.Leave += new EventHandler(this.txtTrucking_Leave);
			this.lblMeal.Anchor = (AnchorStyles.Top);
			this.lblMeal.AutoSize = true;
			this.lblMeal.Location = new System.Drawing.Point(396, 403);
			this.lblMeal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMeal.Name = "lblMeal";
			this.lblMeal.Size = new System.Drawing.Size(109, 20);
			this.lblMeal.TabIndex = 1157;
			this.lblMeal.Text = "Meal Allowance:";
			this.lblMeal.UseCustomBackColor = true;
			this.lblMeal.UseCustomForeColor = true;
			this.txtMeal.Anchor = (AnchorStyles.Top);
			this.txtMeal.CustomButton.Image = null;
			this.txtMeal.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtMeal.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtMeal.CustomButton.Name = "";
			this.txtMeal.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtMeal.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtMeal.CustomButton.TabIndex = 1;
			this.txtMeal.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtMeal.CustomButton.UseSelectable = true;
			this.txtMeal.CustomButton.Visible = false;
			this.txtMeal.Lines = new string[]
			{
				"0.00"
			};
			this.txtMeal.Location = new System.Drawing.Point(569, 400);
			this.txtMeal.Margin = new System.Windows.Forms.Padding(4);
			this.txtMeal.MaxLength = 10;
			this.txtMeal.Name = "txtMeal";
			this.txtMeal.PasswordChar = '\0';
			this.txtMeal.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMeal.SelectedText = "";
			this.txtMeal.SelectionLength = 0;
			this.txtMeal.SelectionStart = 0;
			this.txtMeal.ShortcutsEnabled = true;
			this.txtMeal.Size = new System.Drawing.Size(201, 28);
			this.txtMeal.TabIndex = 14;
			this.txtMeal.Text = "0.00";
			this.txtMeal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMeal.UseSelectable = true;
			this.txtMeal.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtMeal.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtMeal.TextChanged += new EventHandler(this.txtMeal_TextChanged);
			this.txtMeal.Click += new EventHandler(this.txtMeal_Click);
			this.txtMeal.KeyPress += new KeyPressEventHandler(this.txtMeal_KeyPress);
			this.txtMeal.Leave += new EventHandler(this.txtMeal_Leave);
			this.lblOtherCost.Anchor = (AnchorStyles.Top);
			this.lblOtherCost.AutoSize = true;
			this.lblOtherCost.Location = new System.Drawing.Point(396, 439);
			this.lblOtherCost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOtherCost.Name = "lblOtherCost";
			this.lblOtherCost.Size = new System.Drawing.Size(129, 20);
			this.lblOtherCost.TabIndex = 1159;
			this.lblOtherCost.Text = "Other Related Cost:";
			this.lblOtherCost.UseCustomBackColor = true;
			this.lblOtherCost.UseCustomForeColor = true;
			this.txtOtherCost.Anchor = (AnchorStyles.Top);
			this.txtOtherCost.CustomButton.Image = null;
			this.txtOtherCost.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtOtherCost.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtOtherCost.CustomButton.Name = "";
			this.txtOtherCost.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtOtherCost.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtOtherCost.CustomButton.TabIndex = 1;
			this.txtOtherCost.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtOtherCost.CustomButton.UseSelectable = true;
			this.txtOtherCost.CustomButton.Visible = false;
			this.txtOtherCost.Lines = new string[]
			{
				"0.00"
			};
			this.txtOtherCost.Location = new System.Drawing.Point(569, 436);
			this.txtOtherCost.Margin = new System.Windows.Forms.Padding(4);
			this.txtOtherCost.MaxLength = 10;
			this.txtOtherCost.Name = "txtOtherCost";
			this.txtOtherCost.PasswordChar = '\0';
			this.txtOtherCost.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtOtherCost.SelectedText = "";
			this.txtOtherCost.SelectionLength = 0;
			this.txtOtherCost.SelectionStart = 0;
			this.txtOtherCost.ShortcutsEnabled = true;
			this.txtOtherCost.Size = new System.Drawing.Size(201, 28);
			this.txtOtherCost.TabIndex = 15;
			this.txtOtherCost.Text = "0.00";
			this.txtOtherCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOtherCost.UseSelectable = true;
			this.txtOtherCost.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtOtherCost.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtOtherCost.TextChanged += new EventHandler(this.txtOtherCost_TextChanged);
			this.txtOtherCost.Click += new EventHandler(this.txtOtherCost_Click);
			this.txtOtherCost.KeyPress += new KeyPressEventHandler(this.txtOtherCost_KeyPress);
			this.txtOtherCost.Leave += new EventHandler(this.txtOtherCost_Leave);
			this.lblPigletAmount.Anchor = (AnchorStyles.Top);
			this.lblPigletAmount.AutoSize = true;
			this.lblPigletAmount.Location = new System.Drawing.Point(397, 337);
			this.lblPigletAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPigletAmount.Name = "lblPigletAmount";
			this.lblPigletAmount.Size = new System.Drawing.Size(103, 20);
			this.lblPigletAmount.TabIndex = 1161;
			this.lblPigletAmount.Text = "Piglet Amount :";
			this.lblPigletAmount.UseCustomBackColor = true;
			this.lblPigletAmount.UseCustomForeColor = true;
			this.txtPigletAmount.Anchor = (AnchorStyles.Top);
			this.txtPigletAmount.CustomButton.Image = null;
			this.txtPigletAmount.CustomButton.Location = new System.Drawing.Point(175, 2);
			this.txtPigletAmount.CustomButton.Margin = new System.Windows.Forms.Padding(4);
			this.txtPigletAmount.CustomButton.Name = "";
			this.txtPigletAmount.CustomButton.Size = new System.Drawing.Size(23, 23);
			this.txtPigletAmount.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.txtPigletAmount.CustomButton.TabIndex = 1;
			this.txtPigletAmount.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.txtPigletAmount.CustomButton.UseSelectable = true;
			this.txtPigletAmount.CustomButton.Visible = false;
			this.txtPigletAmount.Lines = new string[]
			{
				"0.00"
			};
			this.txtPigletAmount.Location = new System.Drawing.Point(569, 334);
			this.txtPigletAmount.Margin = new System.Windows.Forms.Padding(4);
			this.txtPigletAmount.MaxLength = 10;
			this.txtPigletAmount.Name = "txtPigletAmount";
			this.txtPigletAmount.PasswordChar = '\0';
			this.txtPigletAmount.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPigletAmount.SelectedText = "";
			this.txtPigletAmount.SelectionLength = 0;
			this.txtPigletAmount.SelectionStart = 0;
			this.txtPigletAmount.ShortcutsEnabled = true;
			this.txtPigletAmount.Size = new System.Drawing.Size(201, 28);
			this.txtPigletAmount.TabIndex = 12;
			this.txtPigletAmount.Text = "0.00";
			this.txtPigletAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPigletAmount.UseSelectable = true;
			this.txtPigletAmount.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtPigletAmount.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.txtPigletAmount.TextChanged += new EventHandler(this.txtPigletAmount_TextChanged);
			this.txtPigletAmount.Click += new EventHandler(this.txtPigletAmount_Click);
			this.txtPigletAmount.KeyPress += new KeyPressEventHandler(this.txtPigletAmount_KeyPress);
			this.txtPigletAmount.Leave += new EventHandler(this.txtPigletAmount_Leave);
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1106, 680);
			base.Controls.Add(this.lblPigletAmount);
			base.Controls.Add(this.txtPigletAmount);
			base.Controls.Add(this.lblOtherCost);
			base.Controls.Add(this.txtOtherCost);
			base.Controls.Add(this.lblMeal);
			base.Controls.Add(this.txtMeal);
			base.Controls.Add(this.lblTrucking);
			base.Controls.Add(this.txtTrucking);
			base.Controls.Add(this.cboPigletSource);
			base.Controls.Add(this.lblBatch);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.lblTransNum);
			base.Controls.Add(this.lblReference);
			base.Controls.Add(this.cmblrType);
			base.Controls.Add(this.cmbBatch);
			base.Controls.Add(this.metroLabel24);
			base.Controls.Add(this.metroLabel23);
			base.Controls.Add(this.metroPanel2);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.metroLabel21);
			base.Controls.Add(this.txtRemarks);
			base.Controls.Add(this.lblPigletSource);
			base.Controls.Add(this.lblCommision);
			base.Controls.Add(this.txtCommision);
			base.Controls.Add(this.lblAmount);
			base.Controls.Add(this.txtAmount);
			base.Controls.Add(this.lblCost);
			base.Controls.Add(this.txtCost);
			base.Controls.Add(this.lblUnit);
			base.Controls.Add(this.txtUnit);
			base.Controls.Add(this.lblGrossWeight);
			base.Controls.Add(this.txtGrossWeight);
			base.Controls.Add(this.lblAge);
			base.Controls.Add(this.txtAge);
			base.Controls.Add(this.lblHeads);
			base.Controls.Add(this.txtHeads);
			base.Controls.Add(this.metroLabel14);
			base.Controls.Add(this.metroLabel15);
			base.Controls.Add(this.lblMemberName);
			base.Controls.Add(this.lblName);
			base.Controls.Add(this.lblIRreference);
			base.Controls.Add(this.dtpDate);
			base.Controls.Add(this.lblStatus);
			base.Controls.Add(this.cmbTranstype);
			base.Controls.Add(this.lblLrType);
			base.Controls.Add(this.txtMemberCode);
			base.Controls.Add(this.lblMemberCode);
			base.Controls.Add(this.metroLabel5);
			base.Controls.Add(this.metroLabel4);
			base.Controls.Add(this.metroLabel22);
			base.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(1100, 567);
			base.Name = "frmPigletSlip";
			base.Padding = new System.Windows.Forms.Padding(27, 74, 27, 25);
			base.Style = MetroFramework.MetroColorStyle.Green;
			this.Text = "Piglet Slip";
			base.Load += new EventHandler(this.frmPigletSlip_Load);
			this.metroPanel2.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
