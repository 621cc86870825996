// Stand-in for Infragistics (Infragistics.Win root types), written from this project's callers only.
// Look-and-feel members are plain properties; ValueList/ValueListItem hold real data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// These types hold state only: nothing in them paints, and a change to an Appearance is not
    /// reported to any control in this stub, whereas Infragistics controls redraw when an
    /// appearance they use changes.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum AlphaBlendMode { Default, Disabled }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnRowActivate, OnCellActivate }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2003, VisualStudio2005 }
    public enum GradientAlignment { Default, Element }
    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public enum TextTrimming { Default, None, EllipsisCharacter }
    public enum ToolTipImage { Default, None }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Etched, Raised, RaisedSoft, InsetSoft, Rounded1, Rounded4Thick, RoundedSolid }
    public enum UIElementButtonStyle { Default, Button, Button3D, FlatBorderless }
    public enum ValueListDisplayStyle { Default, DisplayText, DisplayTextAndValue }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get; set; }
    }

    public class Appearance
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public FontData FontData { get; } = new FontData();
        /// <summary>An Image, or a string key into the owner's ImageList.</summary>
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { HAlign h; if (Enum.TryParse(value, out h)) TextHAlign = h; } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { VAlign v; if (Enum.TryParse(value, out v)) TextVAlign = v; } }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        /// <summary>Resolves Image (an Image or a key into <paramref name="list"/>).</summary>
        public Image GetImage(System.Windows.Forms.ImageList list)
        {
            if (Image is Image img) return img;
            if (Image is string key && list != null && list.Images.ContainsKey(key)) return list.Images[key];
            if (Image is int i && list != null && i >= 0 && i < list.Images.Count) return list.Images[i];
            return null;
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        private string displayText;
        public string DisplayText { get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { displayText = value; } }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; } = -1;
        public override string ToString() { return DisplayText; }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IEnumerable
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        /// <summary>Raised after any change, so owners (combo, option set) can refresh.</summary>
        public event EventHandler Changed;
        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }
        public ValueListItem Add(ValueListItem item) { item.Index = items.Count; items.Add(item); OnChanged(); return item; }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public void AddRange(ValueListItem[] range) { foreach (var i in range) { i.Index = items.Count; items.Add(i); } OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public void Remove(ValueListItem item) { items.Remove(item); Reindex(); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); Reindex(); OnChanged(); }
        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }
        /// <summary>First item whose DataValue equals <paramref name="value"/> (compared by value and by text), or null.</summary>
        public ValueListItem FindByDataValue(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (var i in items) if (Equals(i.DataValue, value)) return i;
            string s = Convert.ToString(value);
            foreach (var i in items) if (i.DataValue != null && Convert.ToString(i.DataValue) == s) return i;
            return null;
        }
        public ValueListItem FindByDisplayText(string text)
        {
            foreach (var i in items) if (string.Equals(i.DisplayText, text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return null;
        }
        private void Reindex() { for (int k = 0; k < items.Count; k++) items[k].Index = k; }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ValueList
    {
        public ValueList() { }
        public ValueList(string key) { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public object Tag { get; set; }
        /// <summary>Text shown for a data value (the item's DisplayText, or the value itself).</summary>
        public string GetText(object dataValue)
        {
            var item = ValueListItems.FindByDataValue(dataValue);
            if (item == null) return dataValue == null || dataValue is DBNull ? "" : dataValue.ToString();
            return DisplayStyle == ValueListDisplayStyle.DisplayTextAndValue ? item.DataValue + " - " + item.DisplayText : item.DisplayText;
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>, IEnumerable
    {
        private readonly List<ValueList> lists = new List<ValueList>();
        public int Count { get { return lists.Count; } }
        public ValueList this[int index] { get { return lists[index]; } }
        public ValueList this[string key]
        {
            get
            {
                foreach (var l in lists) if (string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase)) return l;
                throw new ArgumentException("ValueList '" + key + "' does not exist.");
            }
        }
        public bool Exists(string key) { foreach (var l in lists) if (string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase)) return true; return false; }
        public ValueList Add(string key) { var l = new ValueList(key); lists.Add(l); return l; }
        public ValueList Add(ValueList list) { lists.Add(list); return list; }
        public void Clear() { lists.Clear(); }
        public IEnumerator<ValueList> GetEnumerator() { return lists.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return lists.GetEnumerator(); }
    }
}
