/*
 * Lists the items the adapter returns for replenishment in a grid with a leading check-box column,
 * lets the user tick rows one by one or all at once, and on save copies each ticked row into the
 * static ItemReplenishment.forStockReplenish list. Loading runs in the Load event: the grid
 * styling is applied, the SAVE column is added, then the data is bound, and if the adapter returns
 * nothing the form closes itself. Hidden grid columns carry the extra values the save step reads
 * back, so the column names in the projection, the hide list and the save loop must match.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using GARVEREL.Inventory.Adapter;
using GARVEREL.Inventory.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARVEREL.Inventory.Forms
{
	public class frmItemStockCritical : MetroForm
	{
		/// <summary>
		/// Replaced with a new adapter on every GetItemsForReplenish call.
		/// </summary>
		private ItemAdapter itemAdapter;

		/// <summary>
		/// Holds the rows as loaded; the grid binds to a separate formatted copy, so ticks and
		/// edits in the grid never reach this list.
		/// </summary>
		private List<ItemReplenishment> listItems;

		private IContainer components;

		private MetroButton btnSelectAll;

		private MetroButton btnSave;

		private MetroPanel metroPanel1;

		private MetroGrid dgvView;

		private MetroLabel lblCount;

		private MetroLabel metroLabel1;

		public frmItemStockCritical()
		{
			InitializeComponent();
			// Added after InitializeComponent has attached frmItemStockCritical_Load, so the cell
			// styling is set before the data loads. Any failure shows its message and closes the
			// form.
			Load += delegate
			{
				try
				{
					InitializeData();
				}
				catch (Exception ex)
				{
					MetroMessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Close();
				}
			};
			// A check-box edit is not committed until the cell loses focus; committing on each
			// click makes CellValueChanged fire at once, so the count follows every tick.
			dgvView.CellContentClick += delegate
			{
				dgvView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			};
			dgvView.CellValueChanged += delegate
			{
				// Recounts all rows instead of tracking single changes, so bulk changes from
				// Select All also give the right total; a null cell converts to false.
				int count = 0;
				foreach (DataGridViewRow row in dgvView.Rows)
				{
					if (Convert.ToBoolean(row.Cells["SAVE"].Value))
					{
						count++;
					}
				}
				lblCount.Text = string.Format("{0:n0}", count);
			};
		}

		private void InitializeData()
		{
			try
			{
				// Added before DataSource is set so this unbound column comes first; its cells
				// start null, which the count and the save both treat as unticked.
				DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
				dataGridViewCheckBoxColumn.Name = "SAVE";
				dataGridViewCheckBoxColumn.HeaderText = "FOR REPLENISHMENT";
				dgvView.Columns.Add(dataGridViewCheckBoxColumn);
				listItems = GetItemsForReplenish().ToList();
				if (listItems.Count > 0)
				{
					// Numbers become N2 strings for display, e.g. 12.5 shows as 12.50, and a zero
					// recommended or converted quantity shows as an empty cell rather than 0.00.
					var list = (from n in listItems
						select new
						{
							ITEM_CODE = n.ItemCode,
							DESCRIPTION = n.Description,
							CATEGORY = n.Category,
							RUNNING_QTY = n.RunningQty.ToString("N2"),
							MINIMUM_QTY = n.MinQty.ToString("N2"),
							MAX_QTY = n.MaxQty.ToString("N2"),
							RECOMMENDED_QTY = (n.RecommendedQty == decimal.Zero) ? "" : n.RecommendedQty.ToString("N2"),
							UOM = n.UomCode,
							BIGGEST_UOM = n.BigUom,
							BARCODE = n.Barcode,
							CONVERSION = n.ConversionValue,
							QTY = (n.QtyConverted == decimal.Zero) ? "" : n.QtyConverted.ToString("N2"),
							PRICE = n.Price.ToString("N2"),
							TOTAL = n.TotalAmount.ToString("N2"),
							TOTAL_CONVERSION = n.TotalConversion.ToString("N2")
						}).ToList();
					// Binding generates one column per projected property, named after the
					// property, which is why the lines below and the save loop can look columns up
					// by these names.
					dgvView.DataSource = list;
					// Hidden columns are not shown but are still read by btnSave_Click.
					dgvView.Columns["UOM"].Visible = false;
					dgvView.Columns["BIGGEST_UOM"].Visible = false;
					dgvView.Columns["BARCODE"].Visible = false;
					dgvView.Columns["CONVERSION"].Visible = false;
					dgvView.Columns["QTY"].Visible = false;
					dgvView.Columns["PRICE"].Visible = false;
					dgvView.Columns["TOTAL"].Visible = false;
					dgvView.Columns["TOTAL_CONVERSION"].Visible = false;
				}
				else
				{
					// With nothing to replenish, the form closes during Load without showing a
					// grid.
					Close();
				}
			}
			catch
			{
				throw;
			}
		}

		internal List<ItemReplenishment> GetItemsForReplenish()
		{
			try
			{
				itemAdapter = new ItemAdapter();
				return itemAdapter.GetStockForReplenish();
			}
			catch
			{
				throw;
			}
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			lblCount.Text = dgvView.Rows.Count.ToString("{0:n0}");
			// The button text doubles as the toggle state: each click flips it and sets every SAVE
			// cell to match, and each set raises CellValueChanged, which refreshes the count.
			if (btnSelectAll.Text == "Select All Items")
			{
				btnSelectAll.Text = "Remove All Selected Items";
				foreach (DataGridViewRow row in dgvView.Rows)
				{
					row.Cells["SAVE"].Value = true;
				}
				return;
			}
			btnSelectAll.Text = "Select All Items";
			foreach (DataGridViewRow row in dgvView.Rows)
			{
				row.Cells["SAVE"].Value = false;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Saving needs at least one ticked row and a confirmation; the dialog defaults to No,
			// and only a No answer stops the save.
			if (lblCount.Text != "0" && MetroMessageBox.Show(this, "Are you sure you want to save selected items for replenishment?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				// A new list replaces any earlier one on each save, so only this save's ticked
				// rows remain in it.
				ItemReplenishment.forStockReplenish = new List<ItemReplenishment>();
				foreach (DataGridViewRow row in dgvView.Rows)
				{
					bool isSelected = Convert.ToBoolean(row.Cells["SAVE"].Value);
					// Missing text cells become empty strings and missing numeric cells become
					// "0", so the conversions below have a value to parse.
					string itemCode = (row.Cells["ITEM_CODE"].Value == null) ? string.Empty : row.Cells["ITEM_CODE"].Value.ToString();
					string description = (row.Cells["DESCRIPTION"].Value == null) ? string.Empty : row.Cells["DESCRIPTION"].Value.ToString();
					string category = (row.Cells["CATEGORY"].Value == null) ? string.Empty : row.Cells["CATEGORY"].Value.ToString();
					string runningQty = (row.Cells["RUNNING_QTY"].Value == null) ? "0" : row.Cells["RUNNING_QTY"].Value.ToString();
					string minQty = (row.Cells["MINIMUM_QTY"].Value == null) ? "0" : row.Cells["MINIMUM_QTY"].Value.ToString();
					string maxQty = (row.Cells["MAX_QTY"].Value == null) ? "0" : row.Cells["MAX_QTY"].Value.ToString();
					string recommendedQty = (row.Cells["RECOMMENDED_QTY"].Value == null) ? "0" : row.Cells["RECOMMENDED_QTY"].Value.ToString();
					string uomCode = (row.Cells["BIGGEST_UOM"].Value == null) ? "0" : row.Cells["BIGGEST_UOM"].Value.ToString();
					string barcode = (row.Cells["BARCODE"].Value == null) ? "0" : row.Cells["BARCODE"].Value.ToString();
					string qtyConverted = (row.Cells["QTY"].Value == null) ? "0" : row.Cells["QTY"].Value.ToString();
					string price = (row.Cells["PRICE"].Value == null) ? "0" : row.Cells["PRICE"].Value.ToString();
					string totalAmount = (row.Cells["TOTAL"].Value == null) ? "0" : row.Cells["TOTAL"].Value.ToString();
					string conversionValue = (row.Cells["CONVERSION"].Value == null) ? "0" : row.Cells["CONVERSION"].Value.ToString();
					string totalConversion = (row.Cells["TOTAL_CONVERSION"].Value == null) ? "0" : row.Cells["TOTAL_CONVERSION"].Value.ToString();
					// Unticked rows are read but not added.
					if (isSelected)
					{
						ItemReplenishment.forStockReplenish.Add(new ItemReplenishment
						{
							ItemCode = itemCode,
							Description = description,
							Category = category,
							RunningQty = Convert.ToDecimal(runningQty),
							MinQty = Convert.ToDecimal(minQty),
							MaxQty = Convert.ToDecimal(maxQty),
							// The purchase request takes this as the quantity in BIGGEST_UOM, at PRICE.
							RecommendedQty = ((!(qtyConverted == "")) ? Convert.ToDecimal(qtyConverted) : decimal.Zero),
							UomCode = uomCode,
							Barcode = barcode,
							QtyConverted = ((!(qtyConverted == "")) ? Convert.ToDecimal(qtyConverted) : decimal.Zero),
							Price = Convert.ToDecimal(price),
							TotalAmount = ((!(totalAmount == "")) ? Convert.ToDecimal(totalAmount) : decimal.Zero),
							ConversionValue = Convert.ToDecimal(conversionValue),
							TotalConversion = ((!(totalConversion == "")) ? Convert.ToDecimal(totalConversion) : decimal.Zero)
						});
					}
				}
				// The selection is passed on only through the static list; the form then closes.
				MetroMessageBox.Show(this, "Items successfully saved", "Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
			}
		}

		/// <summary>
		/// Wired in InitializeComponent; changes the selection and text colours of the default cell
		/// style set there.
		/// </summary>
		private void frmItemStockCritical_Load(object sender, EventArgs e)
		{
			dgvView.DefaultCellStyle.SelectionBackColor = Color.LightGray;
			dgvView.DefaultCellStyle.ForeColor = Color.Black;
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a top-docked panel holds both buttons and the "Items Selected:"
		/// count, and the grid fills the rest; both button click handlers and the styling Load
		/// handler are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
			btnSelectAll = new MetroButton();
			btnSave = new MetroButton();
			metroPanel1 = new MetroPanel();
			lblCount = new MetroLabel();
			metroLabel1 = new MetroLabel();
			dgvView = new MetroGrid();
			metroPanel1.SuspendLayout();
			((ISupportInitialize)dgvView).BeginInit();
			SuspendLayout();
			btnSelectAll.Location = new Point(620, 10);
			btnSelectAll.Margin = new Padding(4);
			btnSelectAll.Name = "btnSelectAll";
			btnSelectAll.Size = new Size(196, 32);
			btnSelectAll.TabIndex = 1;
			btnSelectAll.Text = "Select All Items";
			btnSelectAll.UseSelectable = true;
			btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
			btnSave.Location = new Point(827, 10);
			btnSave.Margin = new Padding(4);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(196, 32);
			btnSave.TabIndex = 2;
			btnSave.Text = "Save";
			btnSave.UseSelectable = true;
			btnSave.Click += new EventHandler(btnSave_Click);
			metroPanel1.Controls.Add(lblCount);
			metroPanel1.Controls.Add(metroLabel1);
			metroPanel1.Controls.Add(btnSave);
			metroPanel1.Controls.Add(btnSelectAll);
			metroPanel1.Dock = DockStyle.Top;
			metroPanel1.HorizontalScrollbarBarColor = true;
			metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
			metroPanel1.HorizontalScrollbarSize = 12;
			metroPanel1.Location = new Point(27, 74);
			metroPanel1.Margin = new Padding(4);
			metroPanel1.Name = "metroPanel1";
			metroPanel1.Size = new Size(1045, 89);
			metroPanel1.TabIndex = 3;
			metroPanel1.VerticalScrollbarBarColor = true;
			metroPanel1.VerticalScrollbarHighlightOnWheel = false;
			metroPanel1.VerticalScrollbarSize = 13;
			lblCount.AutoSize = true;
			lblCount.FontWeight = MetroLabelWeight.Bold;
			lblCount.Location = new Point(827, 62);
			lblCount.Margin = new Padding(4, 0, 4, 0);
			lblCount.Name = "lblCount";
			lblCount.Size = new Size(18, 20);
			lblCount.TabIndex = 4;
			lblCount.Text = "0";
			metroLabel1.AutoSize = true;
			metroLabel1.FontWeight = MetroLabelWeight.Bold;
			metroLabel1.Location = new Point(669, 62);
			metroLabel1.Margin = new Padding(4, 0, 4, 0);
			metroLabel1.Name = "metroLabel1";
			metroLabel1.Size = new Size(115, 20);
			metroLabel1.TabIndex = 3;
			metroLabel1.Text = "Items Selected:";
			dgvView.AllowUserToResizeRows = false;
			dgvView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvView.BackgroundColor = Color.FromArgb(255, 255, 255);
			dgvView.BorderStyle = BorderStyle.None;
			dgvView.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dgvView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			columnHeadersStyle.BackColor = Color.FromArgb(85, 85, 85);
			columnHeadersStyle.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			columnHeadersStyle.ForeColor = Color.FromArgb(255, 255, 255);
			columnHeadersStyle.SelectionBackColor = Color.FromArgb(102, 102, 102);
			columnHeadersStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
			columnHeadersStyle.WrapMode = DataGridViewTriState.True;
			dgvView.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
			dgvView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultStyle.BackColor = Color.FromArgb(255, 255, 255);
			defaultStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			defaultStyle.ForeColor = Color.FromArgb(136, 136, 136);
			defaultStyle.SelectionBackColor = Color.FromArgb(102, 102, 102);
			defaultStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
			defaultStyle.WrapMode = DataGridViewTriState.False;
			dgvView.DefaultCellStyle = defaultStyle;
			dgvView.Dock = DockStyle.Fill;
			dgvView.EnableHeadersVisualStyles = false;
			dgvView.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			dgvView.GridColor = Color.FromArgb(255, 255, 255);
			dgvView.Location = new Point(27, 163);
			dgvView.Margin = new Padding(4);
			dgvView.Name = "dgvView";
			dgvView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeadersStyle.BackColor = Color.FromArgb(85, 85, 85);
			rowHeadersStyle.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
			rowHeadersStyle.ForeColor = Color.FromArgb(255, 255, 255);
			rowHeadersStyle.SelectionBackColor = Color.FromArgb(102, 102, 102);
			rowHeadersStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
			rowHeadersStyle.WrapMode = DataGridViewTriState.True;
			dgvView.RowHeadersDefaultCellStyle = rowHeadersStyle;
			dgvView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dgvView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvView.Size = new Size(1045, 506);
			dgvView.Style = MetroColorStyle.Silver;
			dgvView.TabIndex = 4;
			AutoScaleDimensions = new SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1099, 694);
			Controls.Add(dgvView);
			Controls.Add(metroPanel1);
			Margin = new Padding(4);
			Name = "frmItemStockCritical";
			Padding = new Padding(27, 74, 27, 25);
			Style = MetroColorStyle.Green;
			Text = "Item(s) for Stock Replenishment";
			Load += new EventHandler(frmItemStockCritical_Load);
			metroPanel1.ResumeLayout(false);
			metroPanel1.PerformLayout();
			((ISupportInitialize)dgvView).EndInit();
			ResumeLayout(false);
		}
	}
}
