// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraOptionSet), written from this project's callers only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// One RadioButton per item of Items, laid in rows from ItemOrigin with the item spacings, each as wide as its
    /// text; Value is the checked item's DataValue (null when none).
    /// </summary>
    public class UltraOptionSet : UltraControlBase
    {
        private readonly Panel panel = new Panel();
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int checkedIndex = -1;
        private bool updating;

        public UltraOptionSet()
        {
            Size = new Size(120, 40);
            items.Changed += (s, e) => Rebuild();
            panel.Layout += (s, e) => Arrange();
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
                    var rb = new OptionButton { Text = item.DisplayText, Tag = item };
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

        private void Arrange()
        {
            int x = ItemOrigin.X, y = ItemOrigin.Y;
            foreach (Control rb in panel.Controls)
            {
                // The glyph (13 px), a 3 px gap, the text and 3 px after it.
                var size = new Size(TextRenderer.MeasureText(rb.Text, rb.Font, Size.Empty, TextFormatFlags.NoPadding).Width + 19, rb.Font.Height + 3);
                if (x > ItemOrigin.X && x + size.Width > panel.ClientSize.Width) { x = ItemOrigin.X; y += size.Height + ItemSpacingVertical; }
                rb.Bounds = new Rectangle(new Point(x, y), size);
                x += size.Width + ItemSpacingHorizontal;
            }
        }

        /// <summary>An item drawn as the option set draws it: the glyph, then its text on one line right after it.</summary>
        private class OptionButton : RadioButton
        {
            protected override void OnPaint(PaintEventArgs e)
            {
                ControlPaint.DrawRadioButton(e.Graphics, 0, (Height - 13) / 2, 13, 13, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? ButtonState.Normal : ButtonState.Inactive));
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(16, 0, Width - 16, Height), Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.NoPadding | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(15, 0, Width - 15, Height));
            }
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
