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
        // reads empty. Here the next new row is added first, as Mono's own EndEdit then would.
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            endedEdit = new System.Drawing.Point(e.ColumnIndex, e.RowIndex);
            if (Type.GetType("Mono.Runtime") != null && e.RowIndex == NewRowIndex)
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(DataGridView).GetField("new_row_editing", flags).SetValue(this, false);
                typeof(DataGridView).GetField("editing_row", flags).SetValue(this, null);
                typeof(DataGridView).GetMethod("PrepareEditingRow", flags).Invoke(this, new object[] { true, false });
            }
            // The picked text that Mono keeps on ending a combo cell's edit is put back as its
            // value; an edit that picked nothing (Mono keeps "") leaves the value as on Windows.
            DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
            object kept = ComboItem(e.ColumnIndex, cell.Value, true);
            bool unpicked = Type.GetType("Mono.Runtime") != null && "".Equals(cell.Value) && (Columns[e.ColumnIndex] as DataGridViewComboBoxColumn)?.DataSource != null;
            if (kept != null || unpicked) cell.Value = unpicked ? valueBeforeEdit : kept;
            base.OnCellEndEdit(e);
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
        public override bool BeginEdit(bool selectAll)
        {
            AddItemForNewRow();
            DataGridViewColumn column = CurrentCell?.OwningColumn;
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

        // Windows raises DefaultValuesNeeded when the user enters the new row, Mono never (it
        // raises UserAddedRow then). On a bound grid Mono also adds the list's item then, dropping
        // its new row while the current cell is on it, which lost the item before, added a second
        // one, or looped on leaving the row untouched: there the item is added when the new row's
        // first edit begins, as Windows keeps only an edited new row.
        private bool addingItem;

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            bool mono = Type.GetType("Mono.Runtime") != null;
            if (mono && DataSource != null && !addingItem) return;
            base.OnUserAddedRow(e);
            if (mono && CurrentRow != null) OnDefaultValuesNeeded(new DataGridViewRowEventArgs(CurrentRow));
        }

        private void AddItemForNewRow()
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            var editing = typeof(DataGridView).GetField("new_row_editing", flags);
            if (Type.GetType("Mono.Runtime") == null || DataSource == null || CurrentCell == null || CurrentCell.RowIndex != NewRowIndex || (bool)editing.GetValue(this)) return;
            int column = CurrentCell.ColumnIndex;
            enteringNewRow = false;
            BindingContext[DataSource, DataMember].EndCurrentEdit();
            typeof(DataGridView).GetMethod("RemoveEditingRow", flags).Invoke(this, null);
            editing.SetValue(this, true);
            addingItem = true;
            try { OnUserAddedRow(new DataGridViewRowEventArgs(null)); }
            finally { addingItem = false; }
            CurrentCell = this[column, NewRowIndex];
        }

        // Entering a bound grid's new row, Mono moves the list to the row's index, which the list
        // puts back on its last item, and the current cell then went back to that item's row.
        private bool enteringNewRow;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (enteringNewRow && rowIndex != NewRowIndex) return false;
            bool entering = Type.GetType("Mono.Runtime") != null && DataSource != null && rowIndex >= 0 && rowIndex == NewRowIndex;
            if (entering) enteringNewRow = true;
            try { return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
            finally { if (entering) enteringNewRow = false; }
        }

        // Mono's DataView tells of an added item again when it is kept, and Mono's grid then adds
        // a row that has no item (deleting it threw): that row is dropped.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            var list = Type.GetType("Mono.Runtime") != null ? (CurrencyManager)BindingContext[DataSource, DataMember] : null;
            if (list != null) { list.ListChanged -= DropRowWithoutItem; list.ListChanged += DropRowWithoutItem; }
            base.OnDataBindingComplete(e);
        }

        private void DropRowWithoutItem(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            bool newRow = typeof(DataGridView).GetField("editing_row", flags).GetValue(this) != null;
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && DataSource != null && sender == BindingContext[DataSource, DataMember] && Rows.Count - (newRow ? 1 : 0) > ((CurrencyManager)sender).Count)
                typeof(DataGridViewRowCollection).GetMethod("RemoveInternal", flags).Invoke(Rows, new object[] { Rows[Rows.Count - 1] });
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
