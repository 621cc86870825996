// Stand-in for Infragistics (Infragistics.Win.UltraWinEditors editor buttons and editor bases), written from this project's callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public abstract class EditorButtonBase
    {
        public string Key { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>
        /// Only Appearance.Image is read, to put an image on the shown button; other appearance
        /// settings have no effect in this stub, unlike Infragistics, where they style the button.
        /// </summary>
        public Appearance Appearance { get; set; }
        public override string ToString() { return Key; }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Text { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>, IEnumerable
    {
        private readonly List<EditorButtonBase> buttons = new List<EditorButtonBase>();
        /// <summary>Raised after Add/Remove/Clear so the owner can rebuild its buttons.</summary>
        public event EventHandler Changed;
        public int Count { get { return buttons.Count; } }
        public EditorButtonBase this[int index] { get { return buttons[index]; } }
        public EditorButtonBase this[string key] { get { return buttons.Find(b => b.Key == key); } }
        public EditorButtonBase Add(EditorButtonBase button) { buttons.Add(button); Changed?.Invoke(this, EventArgs.Empty); return button; }
        public void AddRange(EditorButtonBase[] range) { buttons.AddRange(range); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(EditorButtonBase button) { buttons.Remove(button); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { buttons.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<EditorButtonBase> GetEnumerator() { return buttons.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return buttons.GetEnumerator(); }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
        public EditorButtonBase Button { get; private set; }
        /// <summary>The grid cell when the editor runs inside a grid; otherwise null.</summary>
        public object Context { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public enum NumericType { Integer, Double, Decimal }

    /// <summary>Base of the editors: a hosted WinForms control plus ButtonsRight/ButtonsLeft shown as small buttons.</summary>
    public abstract class EditorControlBase : UltraControlBase
    {
        private readonly List<Button> shownButtons = new List<Button>();
        private bool readOnly;

        protected EditorControlBase()
        {
            ButtonsRight.Changed += (s, e) => RebuildButtons();
            ButtonsLeft.Changed += (s, e) => RebuildButtons();
        }

        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;

        /// <summary>
        /// DisplayStyle and UseFlatMode are stored but never read in this stub, unlike
        /// Infragistics, where they change how the editor is drawn.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnReadOnlyChanged(); }
        }

        protected virtual void OnReadOnlyChanged() { }

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { EditorButtonClick?.Invoke(this, e); }

        /// <summary>A click on one of the buttons shown for this editor in a grid cell.</summary>
        internal void PerformEditorButtonClick(EditorButtonBase boton, object celda) { OnEditorButtonClick(new EditorButtonEventArgs(boton, celda)); }

        private void RebuildButtons()
        {
            foreach (var b in shownButtons) { Controls.Remove(b); b.Dispose(); }
            shownButtons.Clear();
            AddButtons(ButtonsRight, DockStyle.Right);
            AddButtons(ButtonsLeft, DockStyle.Left);
        }

        private void AddButtons(EditorButtonsCollection list, DockStyle dock)
        {
            foreach (var eb in list)
            {
                if (!eb.Visible) continue;
                var editorButton = eb;
                var text = (eb as EditorButton)?.Text;
                var b = new Button { Dock = dock, Width = 22, TabStop = false, Enabled = eb.Enabled, Padding = Padding.Empty, Margin = Padding.Empty, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 7f) };
                var img = eb.Appearance?.Image as Image;
                if (img != null) b.Image = img; else b.Text = string.IsNullOrEmpty(text) ? "..." : text;
                if (!string.IsNullOrEmpty(text) && img == null && text.Length > 2) b.Width = Math.Max(22, TextRenderer.MeasureText(text, Font).Width + 8);
                b.Click += (s, e) => OnEditorButtonClick(new EditorButtonEventArgs(editorButton, null));
                shownButtons.Add(b);
                Controls.Add(b);
            }
        }
    }

    /// <summary>Base of the text-box editors (text, numeric, masked).</summary>
    public abstract class TextEditorControlBase : EditorControlBase
    {
        protected readonly TextBox TextBox = new TextBox();

        protected TextEditorControlBase()
        {
            TextBox.TextChanged += (s, e) => OnInnerTextChanged();
            TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            HostInner(TextBox);
        }

        protected virtual void OnInnerTextChanged() { OnTextChanged(EventArgs.Empty); }

        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value ?? ""; } }

        public int MaxLength { get { return TextBox.MaxLength; } set { TextBox.MaxLength = value <= 0 ? 32767 : value; } }
        public CharacterCasing CharacterCasing { get { return TextBox.CharacterCasing; } set { TextBox.CharacterCasing = value; } }
        public int SelectionStart { get { return TextBox.SelectionStart; } set { TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox.SelectionLength; } set { TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox.SelectedText; } set { TextBox.SelectedText = value; } }
        public Image OverflowIndicatorImage { get; set; }

        protected override void OnReadOnlyChanged() { TextBox.ReadOnly = ReadOnly; }

        public void SelectAll() { TextBox.SelectAll(); }
        public void Clear() { TextBox.Clear(); }
    }
}
