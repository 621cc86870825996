// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor), written from this project's callers only.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A DateTimePicker that can be empty. Value is a boxed DateTime or null; DateTime is never null (today when empty).
    /// Text is "dd/MM/yyyy" or "" when empty; setting Text or Value to ""/null empties it.
    /// </summary>
    public class UltraDateTimeEditor : EditorControlBase
    {
        /// <summary>
        /// Text always uses this fixed format with the invariant culture in this stub, unlike
        /// Infragistics, where the default input mask follows the current culture's short date
        /// pattern.
        /// </summary>
        private const string DateFormat = "dd/MM/yyyy";
        protected readonly DateTimePicker Picker = new DateTimePicker();
        private DateTime? date;
        private bool updating;
        private DateTime minDate = new DateTime(1753, 1, 1);

        public UltraDateTimeEditor()
        {
            Size = new System.Drawing.Size(100, 21);
            Picker.Format = DateTimePickerFormat.Custom;
            Picker.CustomFormat = " ";
            Picker.ValueChanged += (s, e) => { if (!updating) FromPicker(); };
            Picker.CloseUp += (s, e) => { if (date == null) FromPicker(); AfterCloseUp?.Invoke(this, EventArgs.Empty); };
            Picker.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !ReadOnly) { Value = null; e.Handled = true; }
            };
            HostInner(Picker);
        }

        public event EventHandler AfterCloseUp;

        public object Value
        {
            get { return date.HasValue ? (object)date.Value : null; }
            set { SetDate(ToDate(value)); }
        }

        public DateTime DateTime
        {
            get { return date ?? System.DateTime.Today; }
            set { SetDate(value); }
        }

        public DateTime MinDate
        {
            get { return minDate; }
            set { minDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value; Picker.MinDate = minDate; }
        }

        public override string Text
        {
            get { return date.HasValue ? date.Value.ToString(DateFormat, CultureInfo.InvariantCulture) : ""; }
            set { SetDate(ToDate(value)); }
        }

        internal static DateTime? ToDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime d) return d;
            var s = Convert.ToString(v, CultureInfo.CurrentCulture).Trim();
            if (s.Length == 0) return null;
            string[] formats = { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy h:mm:ss tt", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss" };
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        private void SetDate(DateTime? d)
        {
            if (d.HasValue && d.Value < minDate) d = minDate;
            bool changed = date != d;
            date = d;
            updating = true;
            try
            {
                if (d.HasValue)
                {
                    Picker.CustomFormat = DateFormat;
                    if (d.Value >= Picker.MinDate && d.Value <= Picker.MaxDate) Picker.Value = d.Value;
                }
                else Picker.CustomFormat = " ";
            }
            finally { updating = false; }
            if (changed) { OnValueChanged(EventArgs.Empty); OnTextChanged(EventArgs.Empty); }
        }

        private void FromPicker()
        {
            if (ReadOnly) { SetDate(date); return; }
            SetDate(Picker.Value.Date);
        }
    }
}
