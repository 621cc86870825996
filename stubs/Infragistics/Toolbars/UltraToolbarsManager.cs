// Stand-in for Infragistics (Infragistics.Win.UltraWinToolbars), written from this project's callers only.
// Rendered for real: a ToolStrip in the container's UltraToolbarsDockArea the designer sized (else the top one,
// created when missing), one ToolStripButton per tool of each toolbar, kept in sync with SharedProps, raising ToolClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Floating is accepted but nothing floats in this stub: every visible toolbar is drawn in one
    /// docked area, whereas Infragistics can float a toolbar in its own window.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public class MenuSettings { public bool ForceSerialization { get; set; } }
    public class ToolbarSettings { public bool ForceSerialization { get; set; } }

    public class AppearancesSmall
    {
        private Appearance appearance;
        internal SharedProps Owner;
        /// <summary>
        /// Only assigning a new Appearance refreshes the buttons; changing Image on the Appearance
        /// already held goes unseen here, while Infragistics repaints tools on appearance changes.
        /// </summary>
        public Appearance Appearance { get { return appearance; } set { appearance = value; Owner?.Changed(); } }
    }

    /// <summary>Properties shared by every instance of a tool (root tool and the tool on each toolbar).</summary>
    public class SharedProps
    {
        private string caption, toolTipText;
        private bool enabled = true, visible = true;
        internal ToolBase Tool;

        internal SharedProps() { AppearancesSmall = new AppearancesSmall { Owner = this }; }

        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public AppearancesSmall AppearancesSmall { get; private set; }
        /// <summary>
        /// Shortcut is only stored: no key press runs the tool in this stub, unlike Infragistics,
        /// where pressing the shortcut fires the tool's click.
        /// </summary>
        public Shortcut Shortcut { get; set; }

        internal void Changed() { Tool?.Manager?.SyncTool(Tool); }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public abstract class ToolBase
    {
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps { Tool = this };
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
        public object Tag { get; set; }
        public event ToolClickEventHandler ToolClick;

        internal void OnToolClick(ToolClickEventArgs e) { ToolClick?.Invoke(this, e); }
        public override string ToString() { return Key; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>The manager's own list of tools (each key once).</summary>
    public class RootToolsCollection : IEnumerable<ToolBase>, IEnumerable
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;
        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }
        public ToolBase this[string key]
        {
            get
            {
                var t = tools.Find(x => x.Key == key);
                if (t == null) throw new KeyNotFoundException("Tool '" + key + "' does not exist.");
                return t;
            }
        }
        public bool Exists(string key) { return tools.Exists(x => x.Key == key); }
        internal ToolBase Find(string key) { return tools.Find(x => x.Key == key); }

        public void Add(ToolBase tool)
        {
            if (Exists(tool.Key)) throw new ArgumentException("Tool '" + tool.Key + "' already exists.");
            tool.Manager = manager;
            tools.Add(tool);
        }

        public void AddRange(ToolBase[] range) { foreach (var t in range) Add(t); }
        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tools.GetEnumerator(); }
    }

    /// <summary>The tools shown on one toolbar; each is a root tool, looked up by key.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>, IEnumerable
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbar toolbar;
        internal ToolsCollection(UltraToolbar toolbar) { this.toolbar = toolbar; }

        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }
        public ToolBase this[string key]
        {
            get
            {
                var t = tools.Find(x => x.Key == key);
                if (t == null) throw new KeyNotFoundException("Tool '" + key + "' is not on toolbar '" + toolbar.Key + "'.");
                return t;
            }
        }
        public bool Exists(string key) { return tools.Exists(x => x.Key == key); }

        public ToolBase AddTool(string key) { return InsertTool(tools.Count, key); }
        public void AddTools(params string[] keys) { foreach (var k in keys) AddTool(k); }

        public ToolBase InsertTool(int index, string key)
        {
            var manager = toolbar.Manager;
            var tool = manager == null ? null : manager.Tools.Find(key);
            if (tool == null) throw new KeyNotFoundException("Tool '" + key + "' must be added to the manager's Tools first.");
            // The root tool object itself is placed on the toolbar, so a tool shown on two
            // toolbars is one object; Infragistics makes a separate instance tool per toolbar that
            // shares SharedProps with the root tool.
            tools.Insert(Math.Max(0, Math.Min(index, tools.Count)), tool);
            manager.Render();
            return tool;
        }

        public void Remove(ToolBase tool) { tools.Remove(tool); toolbar.Manager?.Render(); }
        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tools.GetEnumerator(); }
    }

    public class UltraToolbar
    {
        private bool visible = true;
        internal UltraToolbarsManager Manager;

        public UltraToolbar(string key) { Key = key; Text = key; Tools = new ToolsCollection(this); }
        public string Key { get; private set; }
        public string Text { get; set; }
        public ToolsCollection Tools { get; private set; }
        public bool Visible { get { return visible; } set { visible = value; Manager?.Render(); } }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>, IEnumerable
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;
        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return toolbars.Count; } }
        public UltraToolbar this[int index] { get { return toolbars[index]; } }
        public UltraToolbar this[string key] { get { return toolbars.Find(t => t.Key == key); } }
        public bool Exists(string key) { return toolbars.Exists(t => t.Key == key); }

        public UltraToolbar Add(UltraToolbar toolbar) { toolbar.Manager = manager; toolbars.Add(toolbar); manager.Render(); return toolbar; }
        public UltraToolbar AddToolbar(string key) { return Add(new UltraToolbar(key)); }
        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return toolbars.GetEnumerator(); }
    }

    /// <summary>An edge strip of the form; the one hosting the toolbar keeps the strip's height.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        private DockedPosition? position;
        internal ToolStrip Strip;
        internal bool ShowStrip;
        internal int DesignedHeight;
        private bool fitting;

        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition
        {
            get
            {
                if (position.HasValue) return position.Value;
                switch (Dock)
                {
                    case DockStyle.Bottom: return DockedPosition.Bottom;
                    case DockStyle.Left: return DockedPosition.Left;
                    case DockStyle.Right: return DockedPosition.Right;
                    default: return DockedPosition.Top;
                }
            }
            set
            {
                position = value;
                Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }

        private int StripHeight { get { return ShowStrip ? Math.Max(Strip.GetPreferredSize(new Size(Math.Max(Width, 1), 0)).Height, 25) : 0; } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (Strip != null && Height != StripHeight) BeginInvokeIfReady(UpdateHeight);
        }

        private void BeginInvokeIfReady(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

        internal void UpdateHeight() { fitting = true; Height = Strip != null ? StripHeight : DesignedHeight; fitting = false; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The designer code sizes the area (often to height 0); with a toolbar inside, the toolbar decides.
            if (!fitting && (specified & BoundsSpecified.Height) != 0) DesignedHeight = height;
            if (Strip != null) height = StripHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(16, 16), LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
        private readonly Dictionary<ToolBase, List<ToolStripItem>> items = new Dictionary<ToolBase, List<ToolStripItem>>();
        private Control container;
        private UltraToolbarsDockArea area;
        private bool initializing, enabled = true, hideToolbars;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
            // Mono places a button coming back from the overflow by the overflow's old list; a second pass puts it in the row.
            strip.LayoutCompleted += (s, e) => strip.LayoutEngine.Layout(strip, new LayoutEventArgs(strip, null));
        }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get; private set; }
        public UltraToolbarsCollection Toolbars { get; private set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        /// <summary>
        /// MdiMergeable is kept but changes nothing in this stub, whereas Infragistics uses it to
        /// merge an MDI child's toolbars into its parent's.
        /// </summary>
        public bool MdiMergeable { get; set; }

        /// <summary>The form (or control) whose top edge shows the toolbars.</summary>
        public Control DockWithinContainer
        {
            get { return container; }
            set { container = value; area = null; Render(); }
        }

        public bool Enabled { get { return enabled; } set { enabled = value; strip.Enabled = value; } }

        public bool HideToolbars
        {
            get { return hideToolbars; }
            set { hideToolbars = value; Render(); }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Render(); }

        /// <summary>Rebuilds the ToolStrip from Toolbars (called on any structural change).</summary>
        internal void Render()
        {
            if (initializing || container == null || container.IsDisposed) return;
            EnsureArea();
            strip.SuspendLayout();
            strip.Items.Clear();
            items.Clear();
            bool first = true;
            // All visible toolbars share one ToolStrip, told apart only by separators;
            // Infragistics gives each toolbar its own bar that the user can move.
            foreach (var toolbar in Toolbars)
            {
                if (!toolbar.Visible) continue;
                if (!first) strip.Items.Add(new ToolStripSeparator());
                first = false;
                foreach (var tool in toolbar.Tools)
                {
                    var t = tool;
                    var button = new ToolStripButton { Tag = tool };
                    button.Click += (s, e) => OnToolClick(t);
                    List<ToolStripItem> list;
                    if (!items.TryGetValue(tool, out list)) items[tool] = list = new List<ToolStripItem>();
                    list.Add(button);
                    strip.Items.Add(button);
                    Apply(tool, button);
                }
            }
            strip.Enabled = enabled;
            strip.ResumeLayout();
            area.ShowStrip = !hideToolbars && Toolbars.Count > 0;
            strip.Visible = area.ShowStrip;
            area.UpdateHeight();
        }

        /// <summary>The toolbar goes to the top or bottom area the designer gave a height, else to the top one.</summary>
        private void EnsureArea()
        {
            UltraToolbarsDockArea top = null, sized = null;
            foreach (Control c in container.Controls)
            {
                var a = c as UltraToolbarsDockArea;
                if (a == null || a.IsDisposed || (a.ToolbarsManager != null && a.ToolbarsManager != this)) continue;
                if (top == null && a.DockedPosition == DockedPosition.Top) top = a;
                if (sized == null && a.DesignedHeight > 0 && (a.DockedPosition == DockedPosition.Top || a.DockedPosition == DockedPosition.Bottom)) sized = a;
            }
            var chosen = sized ?? top;
            if (chosen == null)
            {
                chosen = new UltraToolbarsDockArea { Dock = DockStyle.Top };
                container.Controls.Add(chosen);
            }
            if (area != null && area != chosen) { area.Strip = null; area.UpdateHeight(); }
            area = chosen;
            area.ToolbarsManager = this;
            area.Strip = strip;
            if (strip.Parent != area) area.Controls.Add(strip);
        }

        internal void SyncTool(ToolBase tool)
        {
            List<ToolStripItem> list;
            if (items.TryGetValue(tool, out list)) foreach (var item in list) Apply(tool, item);
        }

        private static void Apply(ToolBase tool, ToolStripItem item)
        {
            var p = tool.SharedProps;
            item.Text = p.Caption ?? tool.Key;
            item.ToolTipText = p.ToolTipText ?? item.Text;
            item.Enabled = p.Enabled;
            item.Available = p.Visible;
            var img = p.AppearancesSmall.Appearance?.Image as Image;
            item.Image = img;
            item.DisplayStyle = img != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        private void OnToolClick(ToolBase tool)
        {
            if (!enabled || !tool.SharedProps.Enabled || !tool.SharedProps.Visible) return;
            var e = new ToolClickEventArgs(tool);
            ToolClick?.Invoke(this, e);
            tool.OnToolClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
