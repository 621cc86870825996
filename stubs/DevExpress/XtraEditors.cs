// Stand-in for DevExpress editors and look-and-feel (DevExpress.XtraEditors[.Controls/.Repository],
// DevExpress.XtraWaitForm, DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Skins), written from
// MdlCajaBanco's callers only: RadioGroup, ProgressBarControl, ProgressPanel on System.Windows.Forms;
// look-and-feel members are plain properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Office2003 }

    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public Color SkinMaskColor { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Placeholder: the namespace is imported (frmListadoChequesCobro.cs) but nothing in it is used.</summary>
    public static class NamespaceAnchor { }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : ISupportInitialize
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>
        /// Appearance and BorderStyle are only stored and nothing reads them, so background and
        /// border stay as Windows Forms draws them, unlike DevExpress, which paints both from these
        /// settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemProgressBar : ISupportInitialize
    {
        internal event EventHandler Changed;
        private int _minimum, _maximum = 100, _step = 10;
        public int Minimum { get => _minimum; set { _minimum = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Maximum { get => _maximum; set { _maximum = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Step { get => _step; set { _step = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// The look-and-feel settings are only stored. The bar is drawn as a plain Windows Forms
        /// ProgressBar with no skin or mask color, unlike DevExpress, which paints with them.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Radio buttons for Properties.Items. EditValue is the chosen item's Value; SelectedIndex is
    /// the index of the item whose Value equals EditValue (-1 when none). A click selects.</summary>
    public class RadioGroup : Control
    {
        private object _editValue;
        private bool _syncing;

        public RadioGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Properties.Items.Changed += (s, e) => RebuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                int before = SelectedIndex;
                _editValue = value;
                SyncButtons();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                if (SelectedIndex != before) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, _editValue)) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false };
                button.CheckedChanged += (s, e) => { if (!_syncing && ((RadioButton)s).Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
            ResumeLayout(false);
            LayoutButtons();
            SyncButtons();
        }

        private void SyncButtons()
        {
            _syncing = true;
            int selected = SelectedIndex;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == selected;
            _syncing = false;
        }

        private void LayoutButtons()
        {
            if (Controls.Count == 0) return;
            int h = Math.Max(17, ClientSize.Height / Controls.Count);
            for (int i = 0; i < Controls.Count; i++) Controls[i].SetBounds(4, i * h, Math.Max(10, ClientSize.Width - 8), h);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
    }

    /// <summary>A ProgressBar whose range and step come from Properties; Position is clamped to the range.</summary>
    public class ProgressBarControl : Control
    {
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Fill };
        private int _position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(_bar);
            Properties.Changed += (s, e) => Apply();
            Apply();
        }

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public int Position
        {
            get => _position;
            set { _position = value; Apply(); }
        }

        private void Apply()
        {
            int min = Properties.Minimum, max = Math.Max(Properties.Minimum, Properties.Maximum);
            _position = Math.Min(max, Math.Max(min, _position));
            _bar.Minimum = 0;
            _bar.Maximum = max - min;
            _bar.Step = Properties.Step;
            _bar.Value = _position - min;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait panel: Caption above Description.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, Text = "Espere por favor", Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _description = new Label { Dock = DockStyle.Fill, Text = "Cargando ..." };

        /// <summary>
        /// Only two labels are shown, without the animated wait indicator the DevExpress panel
        /// draws.
        /// </summary>
        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(246, 66);
            Controls.Add(_description);
            Controls.Add(_caption);
        }

        public string Caption { get => _caption.Text; set => _caption.Text = value; }
        public string Description { get => _description.Text; set => _description.Text = value; }
        /// <summary>
        /// Stored only; nothing applies it to the labels or the background.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
