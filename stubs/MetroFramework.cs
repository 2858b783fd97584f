// Stand-in for the MetroFramework UI library (not served by the NuGet registry here).
// The themed controls are the plain Windows Forms controls with the extra members the code sets;
// the styling members are stored and otherwise ignored. MetroMessageBox shows a real message box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green }
    public enum MetroThemeStyle { Default, Light, Dark }
    public enum MetroButtonSize { Small, Medium, Tall }
    public enum MetroCheckBoxSize { Small, Medium, Tall }
    public enum MetroComboBoxSize { Small, Medium, Tall }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroLinkSize { Small, Medium, Tall }
    public enum MetroTabControlWeight { Light, Regular, Bold }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroTextBoxWeight { Light, Regular, Bold }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace MetroFramework.Components { internal static class ComponentsNamespace { } }
namespace MetroFramework.Drawing { internal static class DrawingNamespace { } }

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { None, Flat, DropShadow, SystemShadow, AeroShadow }

    public class MetroForm : Form
    {
        // The screens' designer parts lay docked panels out inside a 20, 60, 20, 20 margin unless
        // they set their own Padding.
        public MetroForm()
        {
            Padding = new Padding(20, 60, 20, 20);
        }

        public bool Movable { get; set; } = true;
        public bool Resizable { get; set; } = true;
        public MetroFormShadowType ShadowType { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }

        // On Windows a modal form that hides itself ends its ShowDialog; Mono re-enables the
        // windows the dialog disabled only when it closes, so hiding it closes it here.
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (!value && Modal && DialogResult == DialogResult.None) DialogResult = DialogResult.Cancel;
        }

        // On Windows a modal form that disposes itself ends its ShowDialog and its owner is enabled
        // again; under Mono the windows it disabled would stay disabled, so disposing it closes it.
        protected override void Dispose(bool disposing) { if (disposing && Modal) Close(); base.Dispose(disposing); }

        // On Windows ShowDialog starts with no dialog result, so a form shown again and closed
        // gives Cancel; Mono keeps the result of the last time it was shown.
        public new DialogResult ShowDialog()
        {
            DialogResult = DialogResult.None;
            return base.ShowDialog();
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }
        public MetroLabelWeight FontWeight { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
        public bool WrapToLine { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public delegate void ButClick(object sender, EventArgs e);

        public event ButClick ButtonClick;

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }

        public MetroTextBox()
        {
            CustomButton = new MetroTextButton { Visible = false, Dock = DockStyle.Right, Width = 22, Text = "..." };
            CustomButton.Click += (s, e) => ButtonClick?.Invoke(this, e);
            Controls.Add(CustomButton);
        }

        public MetroTextButton CustomButton { get; }

        // Mono raises Leave on the box that holds the focus when its screen is only activated (on
        // opening, and when the main window gives the focus back to it after a message box has
        // closed); Windows raises none, and a box shown from Leave came back each time it closed.
        // The box is left when its form's active control is another one.
        protected override void OnLeave(EventArgs e)
        {
            Control focused = TopLevelControl;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null) focused = ((ContainerControl)focused).ActiveControl;
            if (focused != this) base.OnLeave(e);
        }

        public MetroTextBoxSize FontSize { get; set; }
        public MetroTextBoxWeight FontWeight { get; set; }
        public string PromptText { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }

    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBoxSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroGrid : DataGridView
    {
        public float HighLightPercentage { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }

        // A row cloned on Windows has its cells' properties but not their values (a screen clones a
        // filled row for each line it adds); Mono's clone copies the values. The rows come from
        // this template, so their clones start empty here.
        public MetroGrid() { RowTemplate = new EmptyCloneRow(); }

        private class EmptyCloneRow : DataGridViewRow
        {
            public override object Clone()
            {
                var row = (DataGridViewRow)base.Clone();
                foreach (DataGridViewCell cell in row.Cells) cell.Value = null;
                return row;
            }
        }

        // On Windows CellLeave is raised while the cell being left is still in edit mode, and the
        // screens look a typed barcode up only then; Mono ends the edit first. The cell whose edit
        // has just ended still counts as in edit mode while its CellLeave runs.
        private System.Drawing.Point endedEdit = new System.Drawing.Point(-1, -1);
        private bool leavingEditedCell;

        public new bool IsCurrentCellInEditMode
        {
            get { return base.IsCurrentCellInEditMode || leavingEditedCell; }
        }

        // Windows makes the new row a real row once it is edited, so CellEndEdit reads the typed
        // value; Mono adds the next new row only after CellEndEdit, and until then the edited cell
        // reads empty. Here the next new row is added first, as Mono's own EndEdit then would; a
        // row added to a data source is committed to it, as Windows does once the row is validated.
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            endedEdit = new System.Drawing.Point(e.ColumnIndex, e.RowIndex);
            if (Type.GetType("Mono.Runtime") != null && e.RowIndex == NewRowIndex)
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(DataGridView).GetField("new_row_editing", flags).SetValue(this, false);
                typeof(DataGridView).GetField("editing_row", flags).SetValue(this, null);
                typeof(DataGridView).GetMethod("PrepareEditingRow", flags).Invoke(this, new object[] { true, false });
                if (DataSource != null) BindingContext[DataSource, DataMember].EndCurrentEdit();
            }
            // The picked text that Mono keeps on ending a combo cell's edit is put back as its
            // value; an edit that picked nothing (Mono keeps "") leaves the value as on Windows.
            DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
            object kept = ComboItem(e.ColumnIndex, cell.Value, true);
            bool unpicked = Type.GetType("Mono.Runtime") != null && "".Equals(cell.Value) && (Columns[e.ColumnIndex] as DataGridViewComboBoxColumn)?.DataSource != null;
            if (kept != null || unpicked) cell.Value = unpicked ? valueBeforeEdit : kept;
            base.OnCellEndEdit(e);
        }

        // A grid over a data source, under Mono: taking out the new row while it is current (to add
        // or cancel its item) moves the current cell, and leaving the new row cancels it once more
        // and moves onto a next new row, which adds another item; and the data source reports a
        // committed new item as added a second time, which gave it a second row. As on Windows, the
        // current cell here leaves a new row that is being taken out without cancelling it again,
        // only the user's own move onto the new row adds an item, and an item has one row.
        private const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
        private int moving;
        private CurrencyManager boundList;

        private CurrencyManager BoundList
        {
            get { return Type.GetType("Mono.Runtime") != null && DataSource != null ? (CurrencyManager)BindingContext[DataSource, DataMember] : null; }
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            CurrencyManager list = BoundList;
            if (list != null && CurrentCell != null && CurrentCell.RowIndex >= list.Count && (bool)typeof(DataGridView).GetField("new_row_editing", Private).GetValue(this))
                typeof(DataGridView).GetField("currentCell", Private).SetValue(this, null);
            moving++;
            try { return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
            finally { moving--; }
        }

        // Windows also raises DefaultValuesNeeded when the user enters the new row, Mono never (it
        // raises UserAddedRow then).
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (moving >= 2 && BoundList != null) return;
            base.OnUserAddedRow(e);
            if (Type.GetType("Mono.Runtime") != null && CurrentRow != null) OnDefaultValuesNeeded(new DataGridViewRowEventArgs(CurrentRow));
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (boundList != null) boundList.ListChanged -= OnBoundListChanged;
            boundList = BoundList;
            if (boundList != null) boundList.ListChanged += OnBoundListChanged;
            base.OnDataBindingComplete(e);
        }

        private void OnBoundListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (DataSource == null) return;
            bool newRow = typeof(DataGridView).GetField("editing_row", Private).GetValue(this) != null;
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && Rows.Count - (newRow ? 1 : 0) > boundList.Count) Rows.RemoveAt(boundList.Count);
        }

        // Mono takes the new row out when adding is switched off but keeps counting it as being
        // edited (its CancelEdit looks for the new row once there is none), so switching adding on
        // again adds no new row and the last filled row is taken for it. Windows ends the new
        // row's edit as it takes the row out.
        protected override void OnAllowUserToAddRowsChanged(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && !AllowUserToAddRows) typeof(DataGridView).GetField("new_row_editing", Private).SetValue(this, false);
            base.OnAllowUserToAddRowsChanged(e);
        }

        // Under Mono a row removed from the data source while the current cell is on it can leave
        // the current cell on the removed row (the grid enters the new row below, whose added item
        // moves the list's position back onto the row being removed); the next focus change then
        // throws. Windows puts the current cell on the row that takes the removed one's place.
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            var current = typeof(DataGridView).GetField("currentCell", Private);
            var cell = (DataGridViewCell)current.GetValue(this);
            if (cell != null && cell.DataGridView == null) current.SetValue(this, e.RowIndex < Rows.Count ? this[cell.OwningRow.Cells.IndexOf(cell), e.RowIndex] : null);
            base.OnRowsRemoved(e);
        }

        // Windows raises UserDeletingRow (which can cancel it) and then UserDeletedRow for each
        // selected row that the Delete key takes out, and leaves the key to an open cell editor;
        // Mono takes the selected rows out as here, but without either event (the screens record
        // a deleted line's number in UserDeletingRow).
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") == null || e.KeyCode != Keys.Delete || !AllowUserToDeleteRows || SelectedRows.Count == 0) return base.ProcessDataGridViewKey(e);
            if (EditingControl != null) return false;
            var hover = typeof(DataGridView).GetField("hover_cell", Private);
            var selected = new System.Collections.ArrayList(SelectedRows);
            // A row header clicked on Windows makes its row current, which leaves the new row and
            // drops its pending line; Mono's header click leaves the current cell where it was.
            if (CurrentRow != null && CurrentRow.IsNewRow) CurrentCell = this[CurrentCell.ColumnIndex, ((DataGridViewRow)selected[0]).Index];
            foreach (DataGridViewRow row in selected)
            {
                if (row.IsNewRow) continue;
                var deleting = new DataGridViewRowCancelEventArgs(row);
                OnUserDeletingRow(deleting);
                if (deleting.Cancel) continue;
                if ((hover.GetValue(this) as DataGridViewCell)?.OwningRow == row) hover.SetValue(this, null);
                if (BoundList != null) BoundList.RemoveAt(row.Index); else Rows.Remove(row);
                OnUserDeletedRow(new DataGridViewRowEventArgs(row));
            }
            return true;
        }

        private object valueBeforeEdit;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            valueBeforeEdit = this[e.ColumnIndex, e.RowIndex].Value;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            leavingEditedCell = endedEdit == new System.Drawing.Point(e.ColumnIndex, e.RowIndex);
            endedEdit = new System.Drawing.Point(-1, -1);
            try { base.OnCellLeave(e); }
            finally { leavingEditedCell = false; }
        }

        // Windows edits a cell unlocked (ReadOnly = false) in a read-only column; Mono refuses it
        // while its column is read-only, so the column is unlocked for the moment the edit begins.
        // Windows also gives a combo column's list to the cells of the rows already there; Mono
        // only to rows added afterwards, so a cell takes its column's list when its edit begins.
        public override bool BeginEdit(bool selectAll)
        {
            DataGridViewColumn column = CurrentCell?.OwningColumn;
            var comboCell = CurrentCell as DataGridViewComboBoxCell;
            var comboColumn = column as DataGridViewComboBoxColumn;
            if (Type.GetType("Mono.Runtime") != null && comboCell != null && comboColumn != null && comboCell.DataSource != comboColumn.DataSource)
            {
                comboCell.DataSource = comboColumn.DataSource;
                comboCell.DisplayMember = comboColumn.DisplayMember;
                comboCell.ValueMember = comboColumn.ValueMember;
            }
            if (Type.GetType("Mono.Runtime") == null || column == null || !column.ReadOnly || CurrentCell.ReadOnly) return base.BeginEdit(selectAll);
            column.ReadOnly = false;
            try { return base.BeginEdit(selectAll); }
            finally { column.ReadOnly = true; }
        }

        // Mono's grid opens only the grid's own menu; Windows also opens the menu that a cell,
        // its row or its column carries when that cell is right-clicked.
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (Type.GetType("Mono.Runtime") == null || e.Button != MouseButtons.Right || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            ContextMenuStrip menu = this[e.ColumnIndex, e.RowIndex].GetInheritedContextMenuStrip(e.RowIndex);
            if (menu != null && menu != ContextMenuStrip) menu.Show(this, PointToClient(Cursor.Position));
        }

        // Mono rebinds a grid whenever its binding context changes, bound or not; the first combo
        // editor of a form makes the form's context, so an unbound grid's edit ended there and its
        // current cell moved to the first row. Windows rebinds only a bound grid.
        protected override void OnBindingContextChanged(EventArgs e)
        {
            var binding = typeof(DataGridView).GetField("is_binding", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            bool rebinds = Type.GetType("Mono.Runtime") == null || DataSource != null || (bool)binding.GetValue(this);
            if (!rebinds) binding.SetValue(this, true);
            try { base.OnBindingContextChanged(e); }
            finally { if (!rebinds) binding.SetValue(this, false); }
        }

        // A combo column bound to a list shows on Windows its DisplayMember, keeps its ValueMember
        // and opens the editor on the cell's own item; Mono shows and keeps the picked text and
        // opens the editor on the list's current item.
        private object ComboItem(int column, object key, bool byDisplay)
        {
            var combo = column >= 0 && key != null && Type.GetType("Mono.Runtime") != null ? Columns[column] as DataGridViewComboBoxColumn : null;
            var list = combo == null || string.IsNullOrEmpty(combo.DisplayMember) || string.IsNullOrEmpty(combo.ValueMember) ? null : ListBindingHelper.GetList(combo.DataSource) as System.Collections.IList;
            if (list == null) return null;
            foreach (object item in list)
            {
                var properties = System.ComponentModel.TypeDescriptor.GetProperties(item);
                object display = properties.Find(combo.DisplayMember, true).GetValue(item), value = properties.Find(combo.ValueMember, true).GetValue(item);
                if (Convert.ToString(byDisplay ? display : value) == key.ToString()) return byDisplay ? value : display;
            }
            return null;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            object shown = e.FormattingApplied ? null : ComboItem(e.ColumnIndex, e.Value, false);
            if (shown != null) e.Value = shown;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            var editor = e.Control as ComboBox;
            if (editor != null && editor.DataSource != null && Type.GetType("Mono.Runtime") != null)
            {
                // Mono's bound combo follows its list's position, which the first -1 moves to the
                // first item; the second then stays.
                editor.SelectedIndex = -1;
                editor.SelectedIndex = -1;
                editor.Text = Convert.ToString(CurrentCell.FormattedValue);
            }
            base.OnEditingControlShowing(e);
        }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBoxSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public MetroCheckBoxSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public MetroColorStyle Style { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlWeight FontWeight { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }

        // Hidden pages are taken out of TabPages and put back where they stood.
        private readonly System.Collections.Generic.Dictionary<TabPage, int> hidden = new System.Collections.Generic.Dictionary<TabPage, int>();

        public void HideTab(TabPage page)
        {
            int index = TabPages.IndexOf(page);
            if (index < 0) return;
            hidden[page] = index;
            TabPages.Remove(page);
        }

        public void ShowTab(TabPage page)
        {
            if (TabPages.Contains(page)) return;
            int index;
            if (!hidden.TryGetValue(page, out index)) index = TabPages.Count;
            hidden.Remove(page);
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }
    }

    public class MetroLink : Button
    {
        public MetroLinkSize FontSize { get; set; }
        public int ImageSize { get; set; }
        public Image NoFocusImage { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu() { }
        public MetroContextMenu(System.ComponentModel.IContainer container) : base(container) { }
    }
}
