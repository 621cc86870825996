// Stand-in for Infragistics (Infragistics.Win.UltraWinStatusBar), written from this project's callers only.
// Panels are shown left to right: Button-style panels as buttons raising ButtonClick, the others as labels;
// with no panels the bar shows its Text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Text, Button, AutoStatusText, Progress, Date, Time }

    public class ProgressBarInfo
    {
        public Appearance Appearance { get; set; }
    }

    public class UltraStatusPanel
    {
        private string text;
        private bool visible = true, enabled = true;
        private int width = 100;
        private PanelStyle style;
        internal UltraStatusBar Owner;

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.Rebuild(); } }
        public PanelStyle Style { get { return style; } set { style = value; Owner?.Rebuild(); } }
        public int Width { get { return width; } set { width = value; Owner?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Rebuild(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Owner?.Rebuild(); } }
        public string ToolTipText { get; set; }
        /// <summary>
        /// On Button-style panels only the image from Appearance is used; colours and fonts in the
        /// panel's Appearance are never applied.
        /// </summary>
        public Appearance Appearance { get; set; }
        public ProgressBarInfo ProgressBarInfo { get; set; } = new ProgressBarInfo();
        public object Tag { get; set; }
        public int Index { get { return Owner == null ? -1 : Owner.Panels.IndexOf(this); } }
    }

    public class UltraStatusPanelsCollection : IEnumerable<UltraStatusPanel>, IEnumerable
    {
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
        private readonly UltraStatusBar owner;
        internal UltraStatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public int Count { get { return panels.Count; } }
        public UltraStatusPanel this[int index] { get { return panels[index]; } }
        public UltraStatusPanel this[string key] { get { return panels.Find(p => p.Key == key); } }
        public int IndexOf(UltraStatusPanel p) { return panels.IndexOf(p); }
        public bool Exists(string key) { return panels.Exists(p => p.Key == key); }
        public UltraStatusPanel Add(UltraStatusPanel p) { panels.Add(p); p.Owner = owner; owner.Rebuild(); return p; }
        public UltraStatusPanel Add(string key) { return Add(new UltraStatusPanel { Key = key }); }
        public void AddRange(UltraStatusPanel[] range) { foreach (var p in range) { panels.Add(p); p.Owner = owner; } owner.Rebuild(); }
        public void Clear() { panels.Clear(); owner.Rebuild(); }
        public IEnumerator<UltraStatusPanel> GetEnumerator() { return panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return panels.GetEnumerator(); }
    }

    public class PanelEventArgs : EventArgs
    {
        public PanelEventArgs(UltraStatusPanel panel) { Panel = panel; }
        public UltraStatusPanel Panel { get; private set; }
    }

    public delegate void PanelEventHandler(object sender, PanelEventArgs e);

    public class UltraStatusBar : Control, ISupportInitialize
    {
        private readonly Label textLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        private readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        private readonly ToolTip tips = new ToolTip();
        private ImageList imageList;

        public UltraStatusBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Panels = new UltraStatusPanelsCollection(this);
            Size = new Size(200, 23);
            Controls.Add(strip);
            Controls.Add(textLabel);
            Rebuild();
        }

        public event PanelEventHandler ButtonClick;

        public UltraStatusPanelsCollection Panels { get; private set; }
        public ImageList ImageList { get { return imageList; } set { imageList = value; Rebuild(); } }
        /// <summary>
        /// Appearance and UseOsThemes are only stored; nothing in this stub reads them, so the bar
        /// keeps the default WinForms look.
        /// </summary>
        public Appearance Appearance { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; textLabel.Text = value; }
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        internal void Rebuild()
        {
            strip.SuspendLayout();
            foreach (Control c in strip.Controls) tips.SetToolTip(c, null);
            strip.Controls.Clear();
            foreach (var p in Panels)
            {
                if (!p.Visible) continue;
                var panel = p;
                Control c;
                // Every style other than Button becomes a plain label showing the panel's Text.
                // Infragistics draws a Progress panel as a progress bar and fills Date and Time
                // panels with the current date or time, which this stub never does.
                if (p.Style == PanelStyle.Button)
                {
                    var b = new Button { Text = p.Text ?? "", TabStop = false, Enabled = p.Enabled };
                    var img = p.Appearance?.GetImage(imageList);
                    if (img != null) b.Image = img;
                    b.Click += (s, e) => ButtonClick?.Invoke(this, new PanelEventArgs(panel));
                    c = b;
                }
                else c = new Label { Text = p.Text ?? "", TextAlign = ContentAlignment.MiddleLeft, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
                c.Width = p.Width;
                c.Height = Math.Max(18, Height - 2);
                c.Margin = new Padding(0, 1, 1, 0);
                if (!string.IsNullOrEmpty(p.ToolTipText)) tips.SetToolTip(c, p.ToolTipText);
                strip.Controls.Add(c);
            }
            strip.ResumeLayout();
            strip.Visible = Panels.Count > 0;
            textLabel.Visible = Panels.Count == 0;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in strip.Controls) c.Height = Math.Max(18, Height - 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tips.Dispose();
            base.Dispose(disposing);
        }
    }
}
