// Stand-in for DevExpress XtraTab (DevExpress.XtraTab), written from MdlCajaBanco's callers only:
// a System.Windows.Forms.TabControl whose pages are XtraTabPages; SelectedTabPage switches pages.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    /// <summary>TabPages.AddRange(XtraTabPage[]) adds pages; SelectedTabPage may be set before the page is
    /// added (designer order) and takes effect when it is.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pending;

        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? _pending;
            set
            {
                if (value != null && TabPages.Contains(value)) { _pending = null; SelectedTab = value; }
                else _pending = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_pending != null && e.Control == _pending) SelectedTabPage = _pending;
        }

        public void BeginInit() { }
        public void EndInit() { if (_pending != null && TabPages.Contains(_pending)) SelectedTabPage = _pending; }
    }
}
