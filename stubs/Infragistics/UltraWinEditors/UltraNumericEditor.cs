// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraNumericEditor), written from this project's callers only.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Numeric TextBox. Value is int/double/decimal per NumericType (0 when empty), clamped to MinValue/MaxValue;
    /// the text is formatted with FormatString (or the decimals of MaskInput) when not being edited.
    /// </summary>
    public class UltraNumericEditor : TextEditorControlBase
    {
        private decimal? number;
        private bool updating;
        private NumericType numericType = NumericType.Integer;
        private string formatString, maskInput, nullText;

        public UltraNumericEditor()
        {
            Size = new System.Drawing.Size(100, 21);
            TextBox.TextAlign = HorizontalAlignment.Right;
            TextBox.KeyPress += FilterKey;
            TextBox.Leave += (s, e) => SetNumber(Clamp(number), true);
        }

        public NumericType NumericType { get { return numericType; } set { numericType = value; ShowNumber(); } }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public string FormatString { get { return formatString; } set { formatString = value; ShowNumber(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; ShowNumber(); } }
        public string NullText { get { return nullText; } set { nullText = value; ShowNumber(); } }
        public char PromptChar { get; set; }
        public bool Nullable { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public IFormatProvider FormatProvider { get; set; }

        public object Value
        {
            // An empty editor reads as 0 in this stub even when Nullable is set, whereas
            // Infragistics gives a null value for an empty editor that allows nulls.
            get { return Box(number ?? 0m); }
            set { SetNumber(Clamp(ToDecimal(value)), true); }
        }

        private object Box(decimal d)
        {
            switch (numericType)
            {
                case NumericType.Double: return (double)d;
                case NumericType.Decimal: return d;
                default: return (int)Math.Round(d);
            }
        }

        private static decimal? ToDecimal(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Length == 0) return null;
                decimal d;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture); } catch { return null; }
        }

        private decimal? Clamp(decimal? d)
        {
            if (d == null) return null;
            var min = ToDecimal(MinValue);
            var max = ToDecimal(MaxValue);
            if (min != null && d < min) d = min;
            if (max != null && d > max) d = max;
            if (numericType == NumericType.Integer) d = Math.Round(d.Value);
            return d;
        }

        private void SetNumber(decimal? d, bool show)
        {
            bool changed = number != d;
            number = d;
            if (show || !TextBox.Focused) ShowNumber();
            if (changed) OnValueChanged(EventArgs.Empty);
        }

        /// <summary>The display format: FormatString, else from MaskInput ("nnn,nnn.nn", "{double:9.2}").</summary>
        private string DisplayFormat()
        {
            if (!string.IsNullOrEmpty(formatString)) return formatString;
            int decimals = numericType == NumericType.Integer ? 0 : 2;
            bool groups = false;
            if (!string.IsNullOrEmpty(maskInput))
            {
                var m = maskInput;
                int colon = m.IndexOf(':');
                if (m.StartsWith("{") && colon > 0)
                {
                    var spec = m.Substring(colon + 1).TrimEnd('}');
                    int dot = spec.IndexOf('.');
                    int d;
                    if (dot >= 0 && int.TryParse(spec.Substring(dot + 1), out d)) decimals = d;
                }
                else
                {
                    groups = m.Contains(",");
                    int dot = m.IndexOf('.');
                    decimals = dot < 0 ? 0 : m.Substring(dot + 1).Replace("}", "").Length;
                }
            }
            return (groups ? "#,##0" : "0") + (decimals > 0 ? "." + new string('0', decimals) : "");
        }

        private void ShowNumber()
        {
            updating = true;
            try
            {
                if (number == null) TextBox.Text = nullText ?? "";
                else
                {
                    var fmt = DisplayFormat();
                    var provider = FormatProvider ?? CultureInfo.CurrentCulture;
                    TextBox.Text = numericType == NumericType.Double ? ((double)number.Value).ToString(fmt, provider) : number.Value.ToString(fmt, provider);
                }
            }
            finally { updating = false; }
        }

        protected override void OnInnerTextChanged()
        {
            base.OnInnerTextChanged();
            if (updating) return;
            var d = ToDecimal(TextBox.Text);
            if (d != number) { number = d; OnValueChanged(EventArgs.Empty); }
        }

        private void FilterKey(object sender, KeyPressEventArgs e)
        {
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            bool ok = (numericType != NumericType.Integer && (c == nf.NumberDecimalSeparator || c == "."))
                      || c == "-" || c == nf.NegativeSign || c == nf.NumberGroupSeparator;
            if (!ok || ReadOnly) e.Handled = true;
        }
    }
}
