// Stand-in for Infragistics (Infragistics.Win.UltraWinMaskedEdit), written from this project's callers only.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, Uppercase, Date, Double, Integer }
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }

    /// <summary>
    /// A TextBox driven by InputMask/EditAs: the mask length limits typing, '#' places take digits only and the
    /// literals between them are put in as the user types, a numeric mask ('n') refuses what is not a number; Value is a DateTime (mask like
    /// "dd/mm/yyyy", DBNull when empty or invalid), a double (EditAs Double, decimals from the mask) or the text.
    /// </summary>
    public class UltraMaskedEdit : TextEditorControlBase
    {
        private string inputMask;
        private EditAsType editAs;
        private string shown = "";

        public UltraMaskedEdit()
        {
            Size = new System.Drawing.Size(100, 21);
            TextBox.Leave += (s, e) => { if (editAs == EditAsType.Double) Value = Value; };
        }

        public string InputMask { get { return inputMask; } set { inputMask = value; ApplyMask(); } }
        public EditAsType EditAs { get { return editAs; } set { editAs = value; ApplyMask(); } }
        public string FormatString { get; set; }
        /// <summary>
        /// PromptChar never appears in the box in this stub, because empty places are simply left
        /// out of the text; it is only stripped when a date is read and accepted as a character
        /// under a numeric mask, whereas the Infragistics control shows it in each unfilled mask
        /// place.
        /// </summary>
        public char PromptChar { get; set; } = '_';
        public char PadChar { get; set; }
        public bool Nullable { get; set; }
        public int NonAutoSizeHeight { get; set; }

        /// <summary>
        /// The {LOC} token is just removed, so literals such as '.' or '/' stay exactly as written
        /// in the mask rather than following the current culture's separators as Infragistics does.
        /// </summary>
        private string Mask { get { return (inputMask ?? "").Replace("{LOC}", ""); } }

        private void ApplyMask()
        {
            if (editAs == EditAsType.Uppercase) CharacterCasing = CharacterCasing.Upper;
            var m = Mask;
            MaxLength = m.Length == 0 || m.Contains("{") ? 0 : m.Length;
            TextBox.TextAlign = editAs == EditAsType.Double || editAs == EditAsType.Integer ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        /// <summary>.NET date format from a date mask ("dd/mm/yyyy" → "dd/MM/yyyy").</summary>
        private string DateFormat()
        {
            var m = Mask.ToLowerInvariant();
            if (m.Length == 0 || !(m.Contains("d") || m.Contains("m") || m.Contains("y"))) return "dd/MM/yyyy";
            return m.Replace("mm", "MM");
        }

        private int Decimals()
        {
            var m = Mask;
            int dot = m.IndexOf('.');
            return dot < 0 ? (m.Length == 0 ? 2 : 0) : m.Length - dot - 1;
        }

        public object Value
        {
            get
            {
                var t = Text.Trim();
                switch (editAs)
                {
                    case EditAsType.Date:
                        if (t.Replace("/", "").Replace("-", "").Replace(PromptChar.ToString(), "").Trim().Length == 0) return DBNull.Value;
                        DateTime d;
                        if (DateTime.TryParseExact(t, DateFormat(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
                        if (DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
                        return DBNull.Value;
                    case EditAsType.Double:
                    case EditAsType.Integer:
                        double n;
                        if (!double.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out n) && !double.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out n)) n = 0;
                        return editAs == EditAsType.Integer ? (object)(int)Math.Round(n) : n;
                    default:
                        return Text;
                }
            }
            set
            {
                if (value == null || value is DBNull) { Text = ""; return; }
                switch (editAs)
                {
                    case EditAsType.Date:
                        if (value is DateTime dt) { Text = dt.ToString(DateFormat(), CultureInfo.InvariantCulture); return; }
                        break;
                    case EditAsType.Double:
                    case EditAsType.Integer:
                        try
                        {
                            var num = value is string s ? double.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture) : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                            int dec = editAs == EditAsType.Integer ? 0 : Decimals();
                            Text = num.ToString(dec > 0 ? "0." + new string('0', dec) : "0", CultureInfo.CurrentCulture);
                            return;
                        }
                        catch (FormatException) { }
                        break;
                }
                Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>The text as the mask takes it, or null when the mask refuses it.</summary>
        private string Masked(string t)
        {
            var m = Mask;
            if (m.Contains("n"))
            {
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                return t.All(c => char.IsDigit(c) || "+- ".IndexOf(c) >= 0 || c == PromptChar || (nf.NumberDecimalSeparator + nf.NumberGroupSeparator).IndexOf(c) >= 0) ? t : null;
            }
            if (!m.Contains("#")) return t;
            var s = new StringBuilder();
            int i = 0;
            foreach (char c in m)
            {
                if (i == t.Length) break;
                // When the mask has a '#', every other mask character, including placeholders such
                // as 'a' or '&', is treated as a literal and copied in; Infragistics enforces
                // those placeholders, while this stub checks only '#' places for digits.
                if (c != '#') { s.Append(c); if (t[i] == c) i++; }
                else if (char.IsDigit(t[i])) s.Append(t[i++]);
                else return null;
            }
            return s.ToString();
        }

        protected override void OnInnerTextChanged()
        {
            var t = Masked(TextBox.Text) ?? shown;
            if (t != TextBox.Text) { TextBox.Text = t; TextBox.SelectionStart = t.Length; return; }
            if (t == shown) return;
            shown = t;
            base.OnInnerTextChanged();
            OnValueChanged(EventArgs.Empty);
        }
    }
}
