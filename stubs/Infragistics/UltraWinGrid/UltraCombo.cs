// Stand-in for the Infragistics UltraCombo and UltraDropDown, written from this project's callers only.
// Both bind like the grid (rows, columns, InitializeLayout); the UltraCombo shows the DisplayMember texts in a ComboBox inside
// and its Value is the ValueMember value of the selected row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public abstract class UltraDropDownBase : UltraGridBase
    {
        private string displayMember;
        private string valueMember;

        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnMembersChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnMembersChanged(); } }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        /// <summary>
        /// DropDownWidth and MaxDropDownItems are only stored and never applied to the list in this
        /// stub, unlike Infragistics, where they set the width of the drop-down and how many rows
        /// it shows.
        /// </summary>
        public int DropDownWidth { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public UltraGridRow SelectedRow { get { return SelectedRowCore; } }
        internal virtual UltraGridRow SelectedRowCore { get { return ActiveRowField; } }
        internal UltraGridRow ActiveRowField { get; set; }

        public event RowSelectedEventHandler RowSelected;
        public event EventHandler AfterCloseUp;
        public event EventHandler AfterDropDown;
        public event System.ComponentModel.CancelEventHandler BeforeDropDown;

        protected virtual void OnRowSelected(RowSelectedEventArgs e) { RowSelected?.Invoke(this, e); }
        protected virtual void OnAfterCloseUp(EventArgs e) { AfterCloseUp?.Invoke(this, e); }
        /// <summary>The list of a grid cell that uses this drop-down closed on a value.</summary>
        internal void CerrarLista() { OnAfterCloseUp(EventArgs.Empty); }
        protected virtual void OnAfterDropDown(EventArgs e) { AfterDropDown?.Invoke(this, e); }
        protected virtual bool OnBeforeDropDown() { var e = new System.ComponentModel.CancelEventArgs(); BeforeDropDown?.Invoke(this, e); return !e.Cancel; }

        internal virtual void OnMembersChanged() { }

        internal UltraGridColumn DisplayColumn
        {
            get
            {
                var cols = DisplayLayout.Bands[0].Columns;
                return cols.Find(displayMember) ?? cols.Find(valueMember) ?? (cols.Count > 0 ? cols[0] : null);
            }
        }

        internal UltraGridColumn ValueColumn
        {
            get
            {
                var cols = DisplayLayout.Bands[0].Columns;
                return cols.Find(valueMember) ?? cols.Find(displayMember) ?? (cols.Count > 0 ? cols[0] : null);
            }
        }

        internal object ValueOf(UltraGridRow row)
        {
            var c = ValueColumn;
            return row == null || c == null ? null : GetCellValue(row.CellOf(c));
        }

        internal string TextOf(UltraGridRow row)
        {
            var c = DisplayColumn;
            if (row == null || c == null) return "";
            var v = GetCellValue(row.CellOf(c));
            return v == null || v is DBNull ? "" : FormatValue(row.CellOf(c), v);
        }

        internal UltraGridRow RowWithValue(object value)
        {
            if (value == null || value is DBNull) return null;
            return RowList.FirstOrDefault(r => ValuesEqual(ValueOf(r), value));
        }

        internal UltraGridRow RowWithText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            return RowList.FirstOrDefault(r => TextOf(r) == text)
                ?? RowList.FirstOrDefault(r => string.Equals(TextOf(r), text, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>(value, text) of each row, for cells that use this drop-down as their list.</summary>
        internal List<KeyValuePair<object, string>> Items()
        {
            return RowList.Select(r => new KeyValuePair<object, string>(ValueOf(r), TextOf(r))).ToList();
        }
    }

    /// <summary>A drop-down list for grid cells (not shown by itself).</summary>
    public class UltraDropDown : UltraDropDownBase
    {
        public UltraDropDown() { Visible = false; }
        public override UltraGridRow ActiveRow { get { return ActiveRowField; } set { ActiveRowField = value; } }

        /// <summary>A grid cell took this value from the list: its row becomes the active one and RowSelected is raised.</summary>
        internal void SelectValue(object value)
        {
            var row = RowWithValue(value);
            ActiveRowField = row;
            if (row != null) OnRowSelected(new RowSelectedEventArgs(row));
        }
    }

    public class UltraCombo : UltraDropDownBase
    {
        private readonly ComboBox box;
        private readonly List<Button> shownButtons = new List<Button>();
        private UltraGridRow selected;
        private int syncing;
        private bool readOnly;
        private UltraComboStyle dropDownStyle;
        private object pendingValue;

        public UltraCombo()
        {
            box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            HostInner(box);
            box.SelectedIndexChanged += Box_SelectedIndexChanged;
            box.TextUpdate += Box_TextUpdate;
            box.DropDownClosed += (s, e) => OnAfterCloseUp(EventArgs.Empty);
            // The result of OnBeforeDropDown is ignored, so setting Cancel in a BeforeDropDown
            // handler does not keep the list closed in this stub, unlike Infragistics, where a
            // cancelled BeforeDropDown stops the drop-down.
            box.DropDown += (s, e) => { OnBeforeDropDown(); OnAfterDropDown(EventArgs.Empty); };
            box.Leave += (s, e) => { if (dropDownStyle != UltraComboStyle.DropDownList && selected == null) MatchTypedText(); };
            ButtonsRight.Changed += (s, e) => RebuildButtons();
            ButtonsLeft.Changed += (s, e) => RebuildButtons();
            Size = new Size(150, 21);
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        public UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; box.Enabled = !value; } }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// AutoCompleteMode is only stored, so typing gives no suggestions or appended text in this
        /// stub, unlike Infragistics, which completes typed text from the list in the chosen mode.
        /// </summary>
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Appearance ButtonAppearance { get; set; } = new Appearance();
        /// <summary>
        /// NullText is only stored, so a combo with no value shows empty text in this stub, unlike
        /// Infragistics, which displays NullText when the value is null.
        /// </summary>
        public string NullText { get; set; }
        public bool IsDroppedDown { get { return box.DroppedDown; } set { box.DroppedDown = value; } }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public void SelectAll() { box.SelectAll(); }
        public void ToggleDropdown() { box.DroppedDown = !box.DroppedDown; }

        internal override UltraGridRow SelectedRowCore { get { return selected; } }

        /// <summary>The selected row (setting it selects that row).</summary>
        public override UltraGridRow ActiveRow { get { return selected; } set { SelectRow(value); } }

        /// <summary>The ValueMember value of the selected row (null when none); setting it selects the matching row and raises ValueChanged.</summary>
        public object Value
        {
            get
            {
                if (selected != null) return ValueOf(selected);
                if (dropDownStyle != UltraComboStyle.DropDownList && box.Text.Length > 0) return box.Text;
                return null;
            }
            set
            {
                var row = RowWithValue(value);
                pendingValue = row == null && value != null && !(value is DBNull) ? value : null;
                if (row == null && value != null && !(value is DBNull) && dropDownStyle != UltraComboStyle.DropDownList)
                {
                    var old = Value;
                    SelectRow(null, false);
                    syncing++;
                    try { box.Text = Convert.ToString(value, CultureInfo.CurrentCulture); } finally { syncing--; }
                    if (!ValuesEqual(old, Value)) OnValueChanged(EventArgs.Empty);
                    return;
                }
                SelectRow(row);
            }
        }

        /// <summary>The DisplayMember text of the selected row; setting it selects the row with that text ("" clears).</summary>
        public override string Text
        {
            get { return selected != null ? TextOf(selected) : (box == null ? "" : box.Text); }
            set
            {
                pendingValue = null;
                var row = RowWithText(value);
                if (row != null || string.IsNullOrEmpty(value) || dropDownStyle == UltraComboStyle.DropDownList) { SelectRow(row); return; }
                var old = Value;
                SelectRow(null, false);
                syncing++;
                try { box.Text = value; } finally { syncing--; }
                if (!ValuesEqual(old, Value)) OnValueChanged(EventArgs.Empty);
            }
        }

        public override void ResetText() { SelectRow(null); }

        /// <summary>A grid cell took this value from the list: it becomes the Value, and RowSelected is raised even when its row was already the selected one.</summary>
        internal void SelectValue(object value)
        {
            var oldRow = selected;
            Value = value;
            if (selected != null && selected == oldRow) OnRowSelected(new RowSelectedEventArgs(selected));
        }

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }
        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { EditorButtonClick?.Invoke(this, e); }

        private void SelectRow(UltraGridRow row) { SelectRow(row, true); }

        private void SelectRow(UltraGridRow row, bool raise)
        {
            var oldValue = Value;
            var oldRow = selected;
            selected = row;
            ActiveRowField = row;
            if (row != null) pendingValue = null;
            syncing++;
            try
            {
                int i = row == null ? -1 : RowList.IndexOf(row);
                if (box.SelectedIndex != i) box.SelectedIndex = i;
                if (i < 0 && dropDownStyle != UltraComboStyle.DropDownList) box.Text = "";
            }
            finally { syncing--; }
            if (!raise) return;
            if (oldRow != row) OnRowSelected(new RowSelectedEventArgs(row));
            if (!ValuesEqual(oldValue, Value)) OnValueChanged(EventArgs.Empty);
        }

        internal override void OnRowsChanged() { FillBox(); }
        internal override void OnMembersChanged() { FillBox(); }
        internal override void OnRowChanged(UltraGridRow row) { FillBox(); }

        /// <summary>Lists the rows' texts; keeps the selected row (or the previous value) when it is still there.</summary>
        private void FillBox()
        {
            var keep = selected != null && RowList.Contains(selected) ? selected : null;
            var oldValue = Value;
            if (keep == null && pendingValue != null) keep = RowWithValue(pendingValue);
            if (keep != null) pendingValue = null;
            syncing++;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (var r in RowList) box.Items.Add(TextOf(r));
                box.EndUpdate();
                selected = keep;
                ActiveRowField = keep;
                box.SelectedIndex = keep == null ? -1 : RowList.IndexOf(keep);
            }
            finally { syncing--; }
            if (!ValuesEqual(oldValue, Value)) OnValueChanged(EventArgs.Empty);
        }

        private void Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            int i = box.SelectedIndex;
            SelectRow(i >= 0 && i < RowList.Count ? RowList[i] : null);
        }

        private void Box_TextUpdate(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            // Only CharacterCasing.Upper is applied to typed text; Lower leaves it unchanged in
            // this stub, unlike Infragistics, which converts typed text to lower case.
            if (CharacterCasing == CharacterCasing.Upper && box.Text != box.Text.ToUpper()) { int p = box.SelectionStart; syncing++; box.Text = box.Text.ToUpper(); box.SelectionStart = p; syncing--; }
            MatchTypedText();
        }

        private void MatchTypedText()
        {
            var oldValue = Value;
            var row = RowWithText(box.Text);
            if (row != selected)
            {
                var oldRow = selected;
                selected = row;
                ActiveRowField = row;
                if (row != null) OnRowSelected(new RowSelectedEventArgs(row));
            }
            if (!ValuesEqual(oldValue, Value)) OnValueChanged(EventArgs.Empty);
        }

        private void RebuildButtons()
        {
            foreach (var b in shownButtons) { Controls.Remove(b); b.Dispose(); }
            shownButtons.Clear();
            AddButtons(ButtonsRight, DockStyle.Right);
            AddButtons(ButtonsLeft, DockStyle.Left);
        }

        private void AddButtons(EditorButtonsCollection list, DockStyle dock)
        {
            foreach (var eb in list)
            {
                if (!eb.Visible) continue;
                var button = eb;
                var text = (eb as EditorButton)?.Text;
                var b = new Button { Dock = dock, Width = 22, TabStop = false, Enabled = eb.Enabled, Text = string.IsNullOrEmpty(text) ? "..." : text };
                if (eb.Appearance != null && eb.Appearance.Image is Image img) { b.Image = img; b.Text = ""; }
                b.Click += (s, e) => OnEditorButtonClick(new EditorButtonEventArgs(button, null));
                shownButtons.Add(b);
                Controls.Add(b);
            }
        }
    }
}
