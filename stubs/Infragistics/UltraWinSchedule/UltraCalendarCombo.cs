// Stand-in for Infragistics (Infragistics.Win.UltraWinSchedule and .CalendarCombo), written from this project's callers only.
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum TipStyleDay { Default, Off }

    /// <summary>A date drop-down: same behaviour as UltraDateTimeEditor (Value DateTime or null, DateTime, ValueChanged, AfterCloseUp).</summary>
    public class UltraCalendarCombo : UltraDateTimeEditor
    {
        public CalendarCombo.DateButtonsCollection DateButtons { get; } = new CalendarCombo.DateButtonsCollection();
        public int NonAutoSizeHeight { get; set; }
        public TipStyleDay TipStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>Look-only: the "today" button of the drop-down calendar.</summary>
    public class DateButton
    {
        public string Caption { get; set; }
    }

    public class DateButtonsCollection : IEnumerable<DateButton>
    {
        private readonly List<DateButton> buttons = new List<DateButton>();
        public int Count { get { return buttons.Count; } }
        public void Add(DateButton button) { buttons.Add(button); }
        public IEnumerator<DateButton> GetEnumerator() { return buttons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return buttons.GetEnumerator(); }
    }
}
