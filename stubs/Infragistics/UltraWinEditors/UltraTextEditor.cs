// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraTextEditor), written from this project's callers only.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A TextBox with editor buttons; Value is the same string as Text.</summary>
    public class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor() { Size = new System.Drawing.Size(100, 21); }

        protected override void OnInnerTextChanged()
        {
            base.OnInnerTextChanged();
            OnValueChanged(EventArgs.Empty);
        }

        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
        }

        public bool Multiline
        {
            get { return TextBox.Multiline; }
            set { TextBox.Multiline = value; TextBox.AcceptsReturn = value; }
        }

        public ScrollBars Scrollbars { get { return TextBox.ScrollBars; } set { TextBox.ScrollBars = value; } }
    }
}
