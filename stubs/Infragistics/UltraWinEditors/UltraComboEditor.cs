// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraComboEditor), written from this project's callers only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A ComboBox over a ValueList: Items (DataValue/DisplayText) come from the designer, from Items.Add, or from
    /// DataSource + ValueMember/DisplayMember. Value is the selected item's DataValue (null when none;
    /// the typed text with DropDown style).
    /// </summary>
    public class UltraComboEditor : EditorControlBase
    {
        protected readonly ComboBox Combo = new ComboBox();
        private readonly ValueList valueList = new ValueList();
        private object dataSource;
        private string valueMember, displayMember;
        private DropDownStyle dropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        private bool updating;
        private int lastIndex = -1;
        private object lastValue;

        public UltraComboEditor()
        {
            Size = new System.Drawing.Size(144, 21);
            Combo.DropDownStyle = ComboBoxStyle.DropDown;
            valueList.ValueListItems.Changed += (s, e) => RefillCombo();
            Combo.SelectedIndexChanged += (s, e) => OnComboChanged();
            Combo.TextChanged += (s, e) => { if (!updating) { OnTextChanged(EventArgs.Empty); RaiseIfValueChanged(); } };
            Combo.KeyPress += (s, e) =>
            {
                if (ReadOnly) { e.Handled = true; return; }
                if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
                else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            };
            HostInner(Combo);
        }

        public ValueList ValueList { get { return valueList; } }
        public ValueListItemsCollection Items { get { return valueList.ValueListItems; } }
        /// <summary>
        /// Stored but never passed to the inner ComboBox in this stub, unlike Infragistics, where
        /// it turns on completion as the user types.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// Stored but ignored: the inner ComboBox always shows its drop-down button, unlike
        /// Infragistics, where this setting decides when the button appears.
        /// </summary>
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; Combo.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; DataBind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; DataBind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; DataBind(); } }

        /// <summary>Fills Items from DataSource (DataTable, DataView, DataSet table 0 or any IList).</summary>
        public void DataBind()
        {
            if (dataSource == null) return;
            IEnumerable rows = null;
            if (dataSource is DataSet ds) rows = ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            else if (dataSource is DataTable dt) rows = dt.DefaultView;
            else if (dataSource is IListSource ls) rows = ls.GetList();
            else rows = dataSource as IEnumerable;
            if (rows == null) return;
            var items = new System.Collections.Generic.List<ValueListItem>();
            foreach (var row in rows)
            {
                object v = Member(row, valueMember), d = Member(row, displayMember ?? valueMember);
                items.Add(new ValueListItem(v, d == null || d is DBNull ? "" : Convert.ToString(d)));
            }
            updating = true;
            try { Items.Clear(); Items.AddRange(items.ToArray()); }
            finally { updating = false; }
            RefillCombo();
        }

        private static object Member(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row is DataRowView r0 ? r0[0] : row;
            if (row is DataRowView r) return r.Row.Table.Columns.Contains(member) ? r[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        private void RefillCombo()
        {
            if (updating) return;
            var selected = SelectedItem;
            updating = true;
            try
            {
                Combo.Items.Clear();
                foreach (var item in Items) Combo.Items.Add(item);
                Combo.SelectedIndex = selected != null ? Items.IndexOf(selected) : -1;
            }
            finally { updating = false; }
            lastIndex = Combo.SelectedIndex;
        }

        public ValueListItem SelectedItem
        {
            get { return Combo.SelectedIndex >= 0 && Combo.SelectedIndex < Items.Count ? Items[Combo.SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set
            {
                if (value < -1 || value >= Combo.Items.Count) value = -1;
                updating = true;
                try { Combo.SelectedIndex = value; if (value < 0 && dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList) Combo.Text = ""; }
                finally { updating = false; }
                lastIndex = value;
                RaiseIfValueChanged();
            }
        }

        public object Value
        {
            get
            {
                var item = SelectedItem;
                if (item != null) return item.DataValue;
                if (dropDownStyle == Infragistics.Win.DropDownStyle.DropDownList || Combo.Text.Length == 0) return null;
                var byText = Items.FindByDisplayText(Combo.Text);
                return byText != null ? byText.DataValue : Combo.Text;
            }
            set
            {
                var item = Items.FindByDataValue(value);
                if (item != null) SelectedIndex = item.Index;
                else if (value == null || value is DBNull || dropDownStyle == Infragistics.Win.DropDownStyle.DropDownList) SelectedIndex = -1;
                else Text = Convert.ToString(value);
            }
        }

        public override string Text
        {
            get { return Combo.Text; }
            set
            {
                value = value ?? "";
                var item = Items.FindByDisplayText(value);
                if (item != null) { SelectedIndex = item.Index; return; }
                updating = true;
                try
                {
                    Combo.SelectedIndex = -1;
                    if (dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList) Combo.Text = value;
                }
                finally { updating = false; }
                lastIndex = -1;
                OnTextChanged(EventArgs.Empty);
                RaiseIfValueChanged();
            }
        }

        private void OnComboChanged()
        {
            if (updating) return;
            if (ReadOnly)
            {
                updating = true;
                try { Combo.SelectedIndex = lastIndex < Combo.Items.Count ? lastIndex : -1; } finally { updating = false; }
                return;
            }
            lastIndex = Combo.SelectedIndex;
            RaiseIfValueChanged();
        }

        private void RaiseIfValueChanged()
        {
            var v = Value;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            OnValueChanged(EventArgs.Empty);
        }
    }
}
