// Stand-in for Infragistics (shared base of the Ultra* controls), written from this project's callers only.
// A plain WinForms Control that hosts one real inner control and forwards its key/mouse events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public abstract class UltraControlBase : Control, ISupportInitialize
    {
        private Control inner;
        private bool tabStop = true;

        protected UltraControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The outer control never takes focus itself: it hands focus to the inner control.
            SetStyle(ControlStyles.Selectable, false);
            base.TabStop = false;
        }

        /// <summary>The real WinForms control shown inside.</summary>
        protected Control InnerControl { get { return inner; } }

        /// <summary>Adds <paramref name="control"/> filling the client area and forwards its events to this control.</summary>
        protected void HostInner(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.TabStop = tabStop;
            control.KeyDown += (s, e) => OnKeyDown(e);
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(control);
        }

        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>Tab stop of the inner control (the outer one is never a tab stop).</summary>
        public new bool TabStop
        {
            get { return tabStop; }
            set { tabStop = value; if (inner != null) inner.TabStop = value; }
        }

        public new bool Focus()
        {
            if (inner != null && inner.CanFocus) return inner.Focus();
            return base.Focus();
        }

        /// <summary>Selects the inner control (the outer one is not selectable).</summary>
        public new void Select() { Focus(); }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus && !inner.Focused) inner.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Editors paint their own background, so a transparent one stays on this control only.
            if (inner != null && BackColor.A == 255) inner.BackColor = BackColor;
        }

        /// <summary>The text colour set on this control, else WindowText: the controls draw their text in their own colour,
        /// so the ForeColor of the container they sit in does not reach them.</summary>
        public override Color ForeColor
        {
            get { return foreColorSet ? base.ForeColor : SystemColors.WindowText; }
            set { foreColorSet = !value.IsEmpty; base.ForeColor = value; }
        }
        private bool foreColorSet;

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (inner != null) inner.ForeColor = ForeColor;
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}
