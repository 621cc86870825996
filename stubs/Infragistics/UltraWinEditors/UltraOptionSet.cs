// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraOptionSet), written from this project's callers only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>One RadioButton per item of Items; Value is the checked item's DataValue (null when none).</summary>
    public class UltraOptionSet : UltraControlBase
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { WrapContents = true, AutoScroll = false };
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int checkedIndex = -1;
        private bool updating;

        public UltraOptionSet()
        {
            Size = new Size(120, 40);
            items.Changed += (s, e) => Rebuild();
            HostInner(panel);
        }

        public event EventHandler ValueChanged;
        public ValueListItemsCollection Items { get { return items; } }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public Point ItemOrigin { get; set; }

        public int CheckedIndex
        {
            get { return checkedIndex < items.Count ? checkedIndex : -1; }
            set
            {
                if (value == checkedIndex) return;
                checkedIndex = value;
                ShowChecked();
                if (checkedIndex < items.Count) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { int i = CheckedIndex; return i >= 0 ? items[i] : null; }
            set { CheckedIndex = value == null ? -1 : items.IndexOf(value); }
        }

        public object Value
        {
            get { var i = CheckedItem; return i == null ? null : i.DataValue; }
            set { var i = items.FindByDataValue(value); CheckedIndex = i == null ? -1 : i.Index; }
        }

        /// <summary>The checked item's text; setting it checks the item with that text, if any.</summary>
        public override string Text
        {
            get { var i = CheckedItem; return i == null ? "" : i.DisplayText; }
            set { var i = value == null ? null : items.FindByDisplayText(value); if (i != null) CheckedIndex = i.Index; }
        }

        private void Rebuild()
        {
            updating = true;
            try
            {
                panel.Controls.Clear();
                foreach (var item in items)
                {
                    var rb = new RadioButton { Text = item.DisplayText, AutoSize = true, Tag = item, Margin = new Padding(3 + ItemSpacingHorizontal, 2 + ItemSpacingVertical, 3, 2) };
                    rb.CheckedChanged += (s, e) =>
                    {
                        var r = (RadioButton)s;
                        if (!updating && r.Checked) CheckedIndex = items.IndexOf((ValueListItem)r.Tag);
                    };
                    panel.Controls.Add(rb);
                }
            }
            finally { updating = false; }
            ShowChecked();
        }

        private void ShowChecked()
        {
            updating = true;
            try
            {
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == checkedIndex;
            }
            finally { updating = false; }
        }
    }
}
