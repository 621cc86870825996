// Stand-in for Infragistics (Infragistics.Win.UltraWinToolTip), written from this project's callers only.
// The tips are shown through a WinForms ToolTip; changing ToolTipText later updates the shown tip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// Only ToolTipText and Enabled reach the shown tip in this stub; ToolTipTitle and ToolTipImage
    /// are stored but never drawn, unlike Infragistics, which shows the title and image in the tip.
    /// </summary>
    public class UltraToolTipInfo
    {
        private string text;
        internal event EventHandler Changed;

        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            text = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled;
        }

        public string ToolTipText { get { return text; } set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            UltraToolTipInfo old;
            if (infos.TryGetValue(control, out old)) old.Changed -= OnInfoChanged;
            if (info == null) { infos.Remove(control); Show(control, null); return; }
            infos[control] = info;
            info.Changed += OnInfoChanged;
            Show(control, info);
        }

        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
            return info;
        }

        private void OnInfoChanged(object sender, EventArgs e)
        {
            foreach (var pair in infos) if (pair.Value == sender) Show(pair.Key, pair.Value);
        }

        private void Show(Control control, UltraToolTipInfo info)
        {
            string text = info == null || info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText;
            if (string.IsNullOrEmpty(text)) text = null;
            toolTip.SetToolTip(control, text);
            // Editors host an inner control that receives the mouse: give it the same tip.
            foreach (Control child in control.Controls) toolTip.SetToolTip(child, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
