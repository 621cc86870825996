// Stand-in for Infragistics (Infragistics.Win.UltraWinTabControl), written from this project's callers only.
// Real page switching: a strip of toggle buttons (none for Style = Wizard) over the UltraTabPageControls;
// only the selected tab's page is visible; shared controls move onto the visible page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Office2003, Office2007Ribbon, Office2010, Excel, Wizard }
    public enum ViewStyle { Default, Office2003, Office2010 }

    public class UltraTab
    {
        private bool visible = true, enabled = true;
        private string text;
        internal UltraTabControl Owner;

        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; this.text = text; }

        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.RefreshHeaders(); } }
        public string ToolTipText { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.OnTabStateChanged(this); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Owner?.RefreshHeaders(); }
        }

        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }

        public bool Active { get { return Selected; } set { Selected = value; } }
        public override string ToString() { return text ?? Key; }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>, IEnumerable
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }
        public UltraTab this[string key] { get { return tabs.Find(t => t.Key == key); } }
        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }
        public bool Exists(string key) { return tabs.Exists(t => t.Key == key); }

        public UltraTab Add(UltraTab tab) { tabs.Add(tab); tab.Owner = owner; owner.OnTabsChanged(); return tab; }
        public UltraTab Add(string key, string text) { return Add(new UltraTab(key, text)); }
        public void AddRange(UltraTab[] range) { foreach (var t in range) { tabs.Add(t); t.Owner = owner; } owner.OnTabsChanged(); }

        public IEnumerator<UltraTab> GetEnumerator() { return tabs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tabs.GetEnumerator(); }
    }

    /// <summary>Holds one tab's controls.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTabPageControl() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Its controls show on every page.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class SharedControlsCollection : IEnumerable<Control>
    {
        private readonly List<Control> controls = new List<Control>();
        public int Count { get { return controls.Count; } }
        public void Add(Control c) { if (!controls.Contains(c)) controls.Add(c); }
        public void AddRange(Control[] range) { foreach (var c in range) Add(c); }
        public IEnumerator<Control> GetEnumerator() { return controls.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return controls.GetEnumerator(); }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; private set; }
    }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class UltraTabControl : Control, ISupportInitialize
    {
        private const int HeaderSize = 24;
        private readonly FlowLayoutPanel header = new FlowLayoutPanel { WrapContents = false, AutoScroll = false, Margin = Padding.Empty };
        private readonly ToolTip tips = new ToolTip();
        private UltraTab selected;
        private UltraTabControlStyle style;
        private TabOrientation orientation;
        private bool refreshing;

        public UltraTabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new UltraTabsCollection(this);
            Size = new Size(200, 100);
            Controls.Add(header);
        }

        public event ActiveTabChangedEventHandler ActiveTabChanged;

        public UltraTabsCollection Tabs { get; private set; }
        public SharedControlsCollection SharedControls { get; } = new SharedControlsCollection();
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>
        /// Style changes only whether the header strip is shown, with Wizard hiding it. All other
        /// styles give the same toggle-button headers, unlike Infragistics, where each style draws
        /// its tabs differently.
        /// </summary>
        public UltraTabControlStyle Style { get { return style; } set { style = value; PerformLayout(); } }
        public TabOrientation TabOrientation { get { return orientation; } set { orientation = value; PerformLayout(); } }
        /// <summary>
        /// TextOrientation, ViewStyle, the three Appearance properties, ShowTabListButton and
        /// UseOsThemes are only stored; this stub never reads them, so none of them changes the
        /// look.
        /// </summary>
        public TextOrientation TextOrientation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance ActiveTabAppearance { get; set; }
        public Appearance ClientAreaAppearance { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public UltraTab SelectedTab
        {
            get { return selected; }
            set { Select(value, true); }
        }

        /// <summary>
        /// ActiveTab is the same as SelectedTab here, and UltraTab.Active mirrors Selected. In
        /// Infragistics the active tab (the one with focus) and the selected tab (the one whose
        /// page shows) can differ.
        /// </summary>
        public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }

        public void BeginInit() { }
        public void EndInit() { OnTabsChanged(); }

        private bool VerticalHeaders { get { return orientation == TabOrientation.LeftTop || orientation == TabOrientation.LeftBottom || orientation == TabOrientation.RightTop || orientation == TabOrientation.RightBottom || orientation == TabOrientation.VerticalRight; } }

        internal void OnTabsChanged()
        {
            foreach (var t in Tabs) if (t.TabPage != null) { t.TabPage.Tab = t; if (t.TabPage.Parent != this) Controls.Add(t.TabPage); }
            if (selected == null || Tabs.IndexOf(selected) < 0 || !selected.Visible) Select(FirstVisible(), false);
            else Select(selected, false);
            RefreshHeaders();
            PerformLayout();
        }

        internal void OnTabStateChanged(UltraTab tab)
        {
            if (tab == selected && !tab.Visible) Select(FirstVisible(), true);
            RefreshHeaders();
        }

        private UltraTab FirstVisible()
        {
            foreach (var t in Tabs) if (t.Visible) return t;
            return null;
        }

        private void Select(UltraTab tab, bool raise)
        {
            if (tab != null && tab.Owner != this) return;
            bool changed = tab != selected;
            selected = tab;
            foreach (var t in Tabs) if (t.TabPage != null && t != tab) t.TabPage.Visible = false;
            if (tab?.TabPage != null)
            {
                var page = tab.TabPage;
                var shared = new List<Control>(SharedControls);
                if (SharedControlsPage != null) { shared.AddRange(SharedControlsPage.Controls.Cast()); SharedControlsPage.Visible = false; }
                foreach (var c in shared) if (c.Parent != page) { page.Controls.Add(c); c.BringToFront(); }
                page.Visible = true;
                page.BringToFront();
            }
            RefreshHeaders();
            if (changed && raise) ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(tab));
        }

        internal void RefreshHeaders()
        {
            if (refreshing) return;
            refreshing = true;
            try
            {
                header.SuspendLayout();
                header.Controls.Clear();
                header.FlowDirection = VerticalHeaders ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                foreach (var t in Tabs)
                {
                    if (!t.Visible) continue;
                    var tab = t;
                    var b = new RadioButton
                    {
                        Appearance = System.Windows.Forms.Appearance.Button, AutoSize = !VerticalHeaders, Text = t.Text ?? t.Key ?? "",
                        Checked = t == selected, Enabled = t.Enabled, TabStop = false, Margin = new Padding(0, 0, 1, 0),
                        Height = HeaderSize - 2, Width = VerticalHeaders ? 118 : 80, TextAlign = ContentAlignment.MiddleCenter,
                    };
                    if (!string.IsNullOrEmpty(t.ToolTipText)) tips.SetToolTip(b, t.ToolTipText);
                    b.Click += (s, e) => SelectedTab = tab;
                    header.Controls.Add(b);
                }
                header.ResumeLayout();
            }
            finally { refreshing = false; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var r = ClientRectangle;
            // Headers sit either down the left side, 120 px wide, for vertical orientations, or
            // across the top, 24 px high, otherwise. Infragistics puts bottom orientations below
            // the pages and right orientations on the right, which this layout never does.
            bool showHeader = style != UltraTabControlStyle.Wizard;
            header.Visible = showHeader;
            Rectangle client;
            if (!showHeader) client = r;
            else if (VerticalHeaders) { header.Bounds = new Rectangle(r.Left, r.Top, 120, r.Height); client = new Rectangle(r.Left + 120, r.Top, Math.Max(0, r.Width - 120), r.Height); }
            else { header.Bounds = new Rectangle(r.Left, r.Top, r.Width, HeaderSize); client = new Rectangle(r.Left, r.Top + HeaderSize, r.Width, Math.Max(0, r.Height - HeaderSize)); }
            foreach (Control c in Controls) if (c is UltraTabPageControl) c.Bounds = client;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tips.Dispose();
            base.Dispose(disposing);
        }
    }

    internal static class ControlCollectionExtensions
    {
        public static IEnumerable<Control> Cast(this Control.ControlCollection controls)
        {
            var list = new List<Control>();
            foreach (Control c in controls) list.Add(c);
            return list;
        }
    }
}
