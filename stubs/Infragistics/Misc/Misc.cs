// Stand-in for Infragistics (Infragistics.Win.Misc: UltraButton, UltraLabel, UltraGroupBox), written from this project's callers only.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2003, Office2007 }

    /// <summary>A WinForms Button; Appearance.Image is shown on it.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        private Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                // The image is copied only when a new Appearance is assigned; setting Image on the
                // Appearance already held later changes nothing here, while Infragistics repaints
                // on such appearance changes.
                if (value?.Image is Image img) { Image = img; ImageAlign = string.IsNullOrEmpty(Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            }
        }
        public Appearance PressedAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A WinForms Label with the look-only Infragistics properties.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A WinForms GroupBox (container with a caption).</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
