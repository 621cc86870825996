// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors.UltraCheckEditor), written from this project's callers only.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A CheckBox: Checked, CheckedChanged and Text.</summary>
    public class UltraCheckEditor : UltraControlBase
    {
        private readonly CheckBox box = new CheckBox { AutoSize = false };

        public UltraCheckEditor()
        {
            Size = new Size(120, 20);
            box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e);
            HostInner(box);
        }

        public event EventHandler CheckedChanged;
        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public ContentAlignment CheckAlign { get { return box.CheckAlign; } set { box.CheckAlign = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        /// <summary>
        /// Stored but never applied in this stub, unlike Infragistics, which uses it to style the
        /// editor while it is checked.
        /// </summary>
        public Appearance CheckedAppearance { get; set; }
    }
}
